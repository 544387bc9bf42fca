/*
 * Renders domain models as report layouts, either sent to a printer or exported as a bitmap image.
 * Both public entry points pick the layout through the type dispatch below and dispose the report
 * after use. They also stop early, printing or returning nothing, when the model is null or its
 * type is unrecognized.
 */
using DevExpress.XtraReports.UI;
using DevExpressReport;
using DevExpressReports.Models;
using DevExpressReports.Reports;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace DevExpressReports
{
    public class ReportLib
    {
        /// <summary>
        /// Chooses the report layout from the runtime type of the model, checked in this order. Any
        /// other type yields null, for which callers print or return nothing.
        /// </summary>
        static XtraReport GetReportByModel<TModel>(TModel model)
        {
            XtraReport report = null;

            if (model is 방사선판독소견)
            {
                report = new Report방사선판독소견(model as 방사선판독소견);
            }
            else if (model is EyeOpModel)
            {
                report = new ReportEyeOp(model as EyeOpModel);
                
            }
            else if (model is 당직일지)
            {
                report = new Report당직일지(model as 당직일지);

            }

            return report;
        }

        public static void Print<KindOfPrint>(KindOfPrint model)
        {
            if (model == null)
                return;

            // A null report from the dispatch is allowed here: the using block skips disposal and
            // the null-conditional call skips printing.
            using (var report = GetReportByModel(model))
            {
                report?.Print();
            }
        }

        //Bitmap으로 변경하여 반환
        public static Bitmap GetBitmap<TModel>(TModel model)
        {
            if (model == null)
                return null;

            using (var report = GetReportByModel(model))
            {
                if (report == null)
                    return null;

                using (var ms = new MemoryStream())
                {
                    report.ExportToImage(ms, ImageFormat.Png);

                    using (var image = new Bitmap(ms))
                    {
                        // A Bitmap built from a stream needs that stream kept open, so copying it
                        // yields an image that stays valid after the stream and source bitmap are
                        // disposed.
                        return new Bitmap(image);
                    }
                }
            }
        }
    }
}
