/*
 * Exercises the peak table and the chromatogram plot. Peaks entered through the grid are converted
 * to UHPLC retention, width and height, then sorted by retention time. They are drawn in two
 * colours that the tests count in a rendered bitmap. A second test reads the plotted curves
 * directly from the peak list.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Xunit;

namespace UHPLCConverter.Tests
{
    public class PeakTableTests : FormTestBase
    {
        private const int Retention = 0, Width = 1, Height = 2, NewRetention = 3, NewWidth = 4, NewHeight = 5;

        private IEnumerable<string> Column(int column)
        {
            // Reads the formatted text of every row in one column, in grid order.
            return Enumerable.Range(0, form.dgvPeaks.Rows.Count)
                .Select(row => form.dgvPeaks.Rows[row].Cells[column].FormattedValue.ToString());
        }

        /// <summary>
        /// Adds a peak, which comes last, and types it in.
        /// </summary>
        private void EnterPeak(string retention, string width, string height)
        {
            form.btnAddPeak.PerformClick();
            int last = form.m_peaks.Count - 1;
            // Width and height are typed before retention. A retention edit re-sorts the list,
            // after which the row may no longer be last; the peak at 2, for example, moves to row
            // 0.
            Edit(form.dgvPeaks, last, Width, width);
            Edit(form.dgvPeaks, last, Height, height);
            Edit(form.dgvPeaks, last, Retention, retention);
        }

        /// <summary>
        /// Counts the pixels of the drawn plot in the HPLC (blue) and UHPLC (red) colours.
        /// </summary>
        private int[] CurvePixels()
        {
            using (Bitmap bitmap = new Bitmap(form.plotChrom.Width, form.plotChrom.Height))
            {
                // Renders the control into the bitmap, so the count comes from what the plot
                // draws.
                form.plotChrom.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
                int[] counts = new int[2];
                for (int x = 0; x < bitmap.Width; x++)
                {
                    for (int y = 0; y < bitmap.Height; y++)
                    {
                        Color pixel = bitmap.GetPixel(x, y);
                        // Strong blue with little red and green counts as HPLC, and strong red
                        // counts as UHPLC. Pixels matching neither are ignored.
                        if (pixel.B > 200 && pixel.R < 100 && pixel.G < 100) counts[0]++;
                        if (pixel.R > 200 && pixel.B < 100 && pixel.G < 100) counts[1]++;
                    }
                }
                return counts;
            }
        }

        [Fact]
        public void PeaksAreConvertedSortedAndDrawn()
        {
            Assert.Equal(new[] { 0, 0 }, CurvePixels());
            EnterPeak("5", "0.3", "100");
            EnterPeak("2", "0.2", "50");
            Assert.Equal(0, form.dgvPeaks.CurrentCell.RowIndex);
            EnterPeak("8", "0.4", "30");

            Assert.Equal(new[] { "2", "5", "8" }, Column(Retention));
            // Retention scales by 0.16: 2, 5 and 8 become 0.32, 0.80 and 1.28. Widths scale by 0.4
            // and heights by 2.5, so width × height is kept: 0.2 × 50 = 0.08 × 125.
            Assert.Equal(new[] { "0.32", "0.80", "1.28" }, Column(NewRetention));
            Assert.Equal(new[] { "0.08", "0.12", "0.16" }, Column(NewWidth));
            Assert.Equal(new[] { "125.0", "250.0", "75.0" }, Column(NewHeight));
            // Both colours must now appear, with more than 20 pixels each.
            Assert.All(CurvePixels(), count => Assert.True(count > 20));

            Type(form.tbUHPLCPartSize, "3");
            // With size 3 the ratio becomes 0.36, so 2 becomes 0.72.
            Assert.Equal(new[] { "0.72", "1.80", "2.88" }, Column(NewRetention));

            // Four removals for three peaks: the last one meets an empty list and must leave it
            // empty.
            for (int i = 0; i < 4; i++)
            {
                form.btnRemovePeak.PerformClick();
            }
            Assert.Empty(form.m_peaks);
            Assert.Equal(new[] { 0, 0 }, CurvePixels());
        }

        [Fact]
        public void UhplcCurveIsTheHplcCurveRescaled()
        {
            // Peaks are added to the list directly, without going through the grid.
            form.m_peaks.Add(new GPLine(5, 0.3, 100, form));
            form.m_peaks.Add(new GPLine(8, 0.4, 30, form));
            List<double> hplcX = new List<double>(), hplcY = new List<double>();
            List<double> uhplcX = new List<double>(), uhplcY = new List<double>();
            form.m_peaks.GetNPlotCurve(hplcX, hplcY, true);
            form.m_peaks.GetNPlotCurve(uhplcX, uhplcY, false);

            // 3000 points up to three widths after the last peak, in whole minutes, plus 2:
            // 8 + 1.2 gives 11. The tallest point is the 100 peak at 5 min.
            Assert.Equal(3000, hplcX.Count);
            Assert.Equal(11.0, hplcX[2999], 9);
            Assert.Equal(100.0, hplcY.Max(), 0);
            // The highest point sits at the 5 min peak, to two decimals, so the smaller peak at 8
            // min does not shift it.
            Assert.Equal(5.0, hplcX[hplcY.IndexOf(hplcY.Max())], 2);

            // The same points at 0.16 of the time (the run-time ratio) and 2.5 times as high
            // (1 / dFactorK), closed by a zero at the end time of the HPLC curve.
            Assert.Equal(3001, uhplcX.Count);
            for (int i = 0; i < 3000; i += 250)
            {
                Assert.Equal(hplcX[i] * 0.16, uhplcX[i], 9);
                Assert.Equal(hplcY[i] * 2.5, uhplcY[i], 9);
            }
            Assert.Equal(3000 * hplcX[1], uhplcX[3000], 9);
            Assert.Equal(0.0, uhplcY[3000]);
        }
    }
}
