/*
 * Lays out a 당직일지 as text lines: the name, the duty span, one line per OnDutyList entry, then the
 * three handover notes, followed by the DocSign image.
 */
using DevExpress.XtraReports.UI;
using DevExpressReports.Models;
using System.Drawing;
using System.Linq;

namespace DevExpressReports.Reports
{
    public class Report당직일지 : ReportBase
    {
        public Report당직일지(당직일지 m) : base(new[] { "당직의: " + m.Name, "당직일시: " + m.StartDateString + " ~ " + m.EndDateString }
            .Concat(m.OnDutyList.Select(d => $"{d.DateString} {d.Suname} {d.Gubun} {d.Treat}"))
            .Concat(new[] { "인수사항: " + m.인수사항, "인계사항: " + m.인계사항, "특이사항: " + m.특이사항 }).ToArray())
        {
            // Placed at y 900, below the text label, which spans y 50 to 850.
            Detail.Controls.Add(new XRPictureBox { Image = m.DocSign, BoundsF = new RectangleF(50, 900, 300, 150) });
        }
    }
}
