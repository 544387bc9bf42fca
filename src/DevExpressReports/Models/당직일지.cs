/*
 * Plain data models for a duty-log report: a header with start and end stamps, handover notes, a
 * sign image and a list of entries. Each model turns a yyyyMMdd date string plus an HHmm time
 * string into yyyy-MM-dd HH:mm text.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace DevExpressReports.Models
{
    public class 당직일지
    {
        public string Name { get; set; }
        public string Ymd { get; set; }
        public string Time { get; set; }
        public string EYmd { get; set; }
        public string ETime { get; set; }
        public IEnumerable<당직일지List> OnDutyList { get; set; }
        public string 인수사항 { get; set; }
        public string 인계사항 { get; set; }
        public string 특이사항 { get; set; }
        public Image DocSign { get; set; }

        public string StartDateString
        { 
            get
            {
                // The parse result is ignored, so when a field is null or not the exact form stDt
                // stays DateTime.MinValue and the text reads 0001-01-01 00:00. Time must have four
                // digits: 0930 parses, 930 does not.
                DateTime.TryParseExact($"{Ymd}{Time}","yyyyMMddHHmm", null, DateTimeStyles.None, out var stDt);
                return stDt.ToString("yyyy-MM-dd HH:mm");
            }
        }
        public string EndDateString
        {
            get
            {
                // The end stamp is built the same way from EYmd and ETime, with the same fallback
                // when they fail to parse.
                DateTime.TryParseExact($"{EYmd}{ETime}", "yyyyMMddHHmm", null, DateTimeStyles.None, out var edDt);
                return edDt.ToString("yyyy-MM-dd HH:mm");
            }
        }
    }

    public class 당직일지List
    {
        public string Suname { get; set; }
        public string Gubun { get; set; }
        public string Ymd { get; set; }
        public string Time { get; set; }
        public string Treat { get; set; }

        public string DateString
        {
            get
            {
                // Each entry's stamp follows the same rule as the header's start stamp.
                DateTime.TryParseExact($"{Ymd}{Time}", "yyyyMMddHHmm", null, DateTimeStyles.None, out var stDt);
                return stDt.ToString("yyyy-MM-dd HH:mm");
            }
        }
    }
}
