/*
 * Checks the RTF report. The form writes it to a temporary file, and the tests search the text for
 * filled table rows, the gradient table with alternating shading, and the unit in the pressure
 * heading. A second test checks the template and the row snippets the editor fills, before and
 * after inserting an empty gradient.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UHPLCConverter.Resources;
using Xunit;

namespace UHPLCConverter.Tests
{
    public class ReportTests : FormTestBase
    {
        private string SaveReport()
        {
            // Uses a fresh temporary path; the finally block deletes it even when saving or
            // reading throws.
            string fileName = Path.GetTempFileName();
            try
            {
                form.SaveReport(fileName);
                return File.ReadAllText(fileName);
            }
            finally
            {
                File.Delete(fileName);
            }
        }

        private static int Count(string text, string part)
        {
            // Regex.Escape makes the braces and backslashes of RTF count literally.
            return Regex.Matches(text, Regex.Escape(part)).Count;
        }

        [Fact]
        public void ReportHoldsBothMethodsAndTheGradient()
        {
            for (int i = 0; i < 3; i++)
            {
                form.btnAddGradientLine.PerformClick();
            }
            Type(form.tbHPLCSamples, "5");
            string report = SaveReport();

            Assert.StartsWith(@"{\rtf1", report);
            // Balanced braces and no leftover row placeholder show that every marker was filled.
            Assert.Equal(Count(report, "{"), Count(report, "}"));
            Assert.DoesNotMatch(@"_[01]_\d+_\d", report);
            Assert.Contains(@"Pressure [bar]\cell 100.0\cell 625.0\cell", report);
            Assert.Contains(@"Column length [mm]\cell 250.0\cell 100.0\cell", report);
            Assert.Contains(@"Flow rate [mL/min]\cell 1.00\cell 0.47\cell", report);
            Assert.Contains(@"Column void volume [mL]\cell 2.82\cell 0.21\cell", report);
            Assert.Contains(@"Equilibration time [min]\cell 28.24\cell 4.52\cell", report);
            Assert.Contains(@"Number of samples\cell 5\cell 5\cell", report);
            // Five samples, each with one equilibration: 5 × (20 + 28.24) = 241.2 min on HPLC and
            // 5 × (3.2 + 4.52) = 38.6 min on UHPLC.
            Assert.Contains(@"Time usage [min]\cell 241.2\cell 38.6\cell 84 %\cell", report);
            Assert.Contains("Number of gradient steps: 3", report);
            // Three rows, shaded, plain, shaded, after the heading row of the gradient table.
            Assert.Contains(@"\intbl 2\cell 1.00\cell 100\cell 0\cell 0.16\cell 100\cell 0\cell\row", report);
            // The second step, at 1.00 min HPLC, becomes 0.16 min on UHPLC; only the two shaded
            // rows carry the background on their first cell.
            Assert.Equal(2, Count(report, @"\clcbpat2\cellx900"));
            // Each match is a row definition line followed by the paragraph opening a single-digit
            // step cell, which leaves the heading row out.
            Assert.Equal(new[] { true, false, true }, Regex.Matches(report, @"\\trowd[^\n]*\n\\pard\\intbl \d\\cell")
                .Cast<Match>().Select(row => row.Value.Contains(@"\clcbpat2")));

            Choose(form.cbPressureUnits, 0);
            // Picking psi as the display unit changes both the heading and the values in the next
            // report.
            Assert.Contains(@"Pressure [psi]\cell 1450.4\cell 9064.9\cell", SaveReport());
        }

        [Fact]
        public void TemplateAndRowsHoldTheirMarkers()
        {
            RtfEditor editor = new RtfEditor();
            // The HPLC row marker opens the template buffer, and the gradient markers enclose the
            // place where rows are inserted.
            Assert.Equal(0, editor.FindString(@"{\*\FirstHPLCRow}"));
            Assert.True(editor.FindString(@"{\*\FirstGradientRow}") < editor.FindString(@"{\*\EndGradientRows}"));
            foreach (string row in new[] { StringResources.EvenRow, StringResources.OddRow })
            {
                // Each row snippet holds each of the seven cell placeholders, 0 to 6, exactly
                // once.
                for (int cell = 0; cell <= 6; cell++)
                {
                    Assert.Equal(1, Count(row, "_1_1_" + cell));
                }
            }
            // The even and odd rows differ, which gives the alternating shading seen in the
            // report.
            Assert.NotEqual(StringResources.EvenRow, StringResources.OddRow);

            // Without gradient lines the sample row of the template goes, and the markers stay.
            editor.InsertGradientRows(new GradientTable());
            Assert.Equal(0, Count(editor.strTemplateBuffer, "_1_1_"));
            Assert.True(editor.FindString(@"{\*\EndGradientRows}") > editor.FindString(@"{\*\FirstGradientRow}"));
        }
    }
}
