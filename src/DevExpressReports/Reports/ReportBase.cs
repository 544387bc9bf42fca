using DevExpress.XtraReports.UI;
using System.Drawing;

namespace DevExpressReports.Reports
{
    /// <summary>
    /// One DetailBand holding a label with the given lines, one field to a line.
    /// </summary>
    public class ReportBase : XtraReport
    {
        protected readonly DetailBand Detail = new DetailBand();

        protected ReportBase(params string[] lines)
        {
            Detail.Controls.Add(new XRLabel { Text = string.Join("\n", lines), BoundsF = new RectangleF(50, 50, 750, 800) });
            Bands.Add(Detail);
        }
    }
}
