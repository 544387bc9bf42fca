/*
 * Builds a sample 방사선판독소견 model, saves its ReportLib bitmap as report.png and prints it, then
 * creates a Component1 inside a Container that is disposed when the using block ends.
 */
using DevExpressLib;
using DevExpressReports;
using DevExpressReports.Models;
using System.ComponentModel;

class Program
{
    static void Main()
    {
        var model = new 방사선판독소견
        {
            병원명 = "한국병원", 차트번호 = "00012345", 성명 = "홍길동", 성_나이 = "M/45",
            판독일자 = "2024-01-03", 판독시간 = "10:30", 내용 = "Chest PA: no active lung lesion.", 담당의사 = "김의사",
        };
        using (var bitmap = ReportLib.GetBitmap(model))
            bitmap.Save("report.png");
        ReportLib.Print(model);

        using (var container = new Container())
            new Component1(container);
    }
}
