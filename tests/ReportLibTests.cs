/*
 * Exercises ReportLib's GetBitmap and Print for each model kind, and tests the date strings of
 * 당직일지. Rendering is checked by comparing PNG bytes. A null model must give a null bitmap, and
 * Print must not throw for it. The print test expects Print to write a PDF into $HOME/PDF and
 * reads it back with pdftotext.
 */
using DevExpressReport;
using DevExpressReports;
using DevExpressReports.Models;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

public class ReportLibTests
{
    /// <summary>
    /// Builds a fixed duty model whose only variable part is the single entry's Treat, so two calls
    /// with different values differ in exactly one printed field.
    /// </summary>
    static 당직일지 Duty(string treat) => new 당직일지
    {
        Name = "Kim", Ymd = "20240101", Time = "0930", EYmd = "20240102", ETime = "0830", DocSign = SystemIcons.Error.ToBitmap(),
        OnDutyList = new[] { new 당직일지List { Suname = "Lee", Gubun = "ER", Ymd = "20240101", Time = "2300", Treat = treat } },
    };

    static byte[] Png<TModel>(TModel model)
    {
        var stream = new MemoryStream();
        ReportLib.GetBitmap(model).Save(stream, ImageFormat.Png);
        return stream.ToArray();
    }

    static void AssertHoldsModel<TModel>(TModel model, TModel changed)
    {
        // Equal bytes across repeated renders show that output is deterministic, so the inequality
        // that follows can only come from the changed field.
        Assert.Equal(Png(model), Png(model));
        Assert.NotEqual(Png(model), Png(changed));
    }

    [Fact]
    public void GetBitmapDrawsEachKindOfModel()
    {
        AssertHoldsModel(new 방사선판독소견 { 내용 = "normal" }, new 방사선판독소견 { 내용 = "fracture" });
        AssertHoldsModel(new EyeOpModel { Eye = "OD" }, new EyeOpModel { Eye = "OS" });
        AssertHoldsModel(Duty("IV"), Duty("CT"));
    }

    [Fact]
    public void NullModelGivesNothing()
    {
        Assert.Null(ReportLib.GetBitmap<당직일지>(null));
        // Passes as long as Print returns without throwing.
        ReportLib.Print<당직일지>(null);
    }

    [Fact]
    public void DutyDatesNeedTwelveDigits()
    {
        var duty = Duty("IV");
        Assert.Equal("2024-01-01 09:30", duty.StartDateString);
        Assert.Equal("2024-01-02 08:30", duty.EndDateString);
        Assert.Equal("2024-01-01 23:00", duty.OnDutyList.Single().DateString);
        // "930" makes Ymd+Time eleven digits instead of twelve, and EYmd is now null, so both span
        // strings fall back to the default 0001-01-01 00:00 text.
        duty.Time = "930";
        duty.EYmd = null;
        Assert.Equal("0001-01-01 00:00", duty.StartDateString);
        Assert.Equal("0001-01-01 00:00", duty.EndDateString);
        // A hyphenated Ymd also breaks the twelve-digit form, even when Time is valid.
        Assert.Equal("0001-01-01 00:00", new 당직일지List { Ymd = "2024-01-01", Time = "0930" }.DateString);
    }

    [Fact]
    public void PrintWritesThePdf()
    {
        // Takes a snapshot of the files already present, so that only PDFs created by this Print
        // are read.
        var folder = Directory.CreateDirectory(Environment.GetEnvironmentVariable("HOME") + "/PDF").FullName;
        var before = Directory.GetFiles(folder);
        ReportLib.Print(Duty("IV"));

        var text = "";
        // Polls up to 60 times, 500 ms apart (about 30 seconds), rereading every new PDF on each
        // pass and appending its text until the entry line appears.
        for (var i = 0; i < 60 && !text.Contains("Lee ER IV"); i++, Thread.Sleep(500))
            foreach (var pdf in Directory.GetFiles(folder).Except(before))
                text += Process.Start(new ProcessStartInfo("pdftotext", $"\"{pdf}\" -") { RedirectStandardOutput = true, UseShellExecute = false }).StandardOutput.ReadToEnd();
        Assert.Contains("2024-01-02 08:30", text);
        Assert.Contains("2024-01-01 23:00 Lee ER IV", text);
    }
}
