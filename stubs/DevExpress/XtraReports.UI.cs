// Stands in for the DevExpress.XtraReports.UI namespace of the commercial DevExpress library.
// Coordinates are in hundredths of an inch on a Letter page.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;

namespace DevExpress.XtraReports.UI
{
    public abstract class XRControl : Component
    {
        public RectangleF BoundsF { get; set; }

        internal abstract void Draw(Graphics graphics);
    }

    public class XRLabel : XRControl
    {
        static readonly Font font = new Font("NanumGothic", 10);

        public string Text { get; set; }

        internal override void Draw(Graphics graphics) => graphics.DrawString(Text, font, Brushes.Black, BoundsF);
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }

        internal override void Draw(Graphics graphics)
        {
            if (Image != null)
                graphics.DrawImage(Image, BoundsF);
        }
    }

    public class DetailBand : Component
    {
        public List<XRControl> Controls { get; } = new List<XRControl>();
    }

    public class XtraReport : Component
    {
        public List<DetailBand> Bands { get; } = new List<DetailBand>();

        void Draw(Graphics graphics)
        {
            foreach (var band in Bands)
                foreach (var control in band.Controls)
                    control.Draw(graphics);
        }

        /// <summary>
        /// Every control is drawn onto one fixed 850 by 1100 bitmap with no paging, so text past
        /// the page is cut off; the real XtraReport first lays the report out into pages using its
        /// page settings.
        /// </summary>
        public void ExportToImage(Stream stream, ImageFormat format)
        {
            using (var page = new Bitmap(850, 1100))
            using (var graphics = Graphics.FromImage(page))
            {
                graphics.Clear(Color.White);
                Draw(graphics);
                page.Save(stream, format);
            }
        }

        public void Print()
        {
            using (var document = new PrintDocument())
            {
                document.PrintPage += (sender, e) => Draw(e.Graphics);
                document.Print();
            }
        }
    }
}
