/*
 * Lays out an EyeOpModel as five labelled lines in the single label that ReportBase provides.
 */
using DevExpressReport;

namespace DevExpressReports.Reports
{
    public class ReportEyeOp : ReportBase
    {
        public ReportEyeOp(EyeOpModel m) : base(
            "차트번호: " + m.Chart,
            "성명: " + m.Name,
            "수술일자: " + m.Ymd,
            "수술안: " + m.Eye,
            "수술명: " + m.OpName)
        {
        }
    }
}
