/*
 * Drives the gradient table through its buttons and grid editor. The tests read the formatted
 * cells and the bound gradient list to check sorting, UHPLC times, step counting, equilibration
 * and clamping.
 */
using System.Linq;
using Xunit;

namespace UHPLCConverter.Tests
{
    public class GradientTableTests : FormTestBase
    {
        private const int Time = 0, PercentA = 1, PercentB = 2, UhplcTime = 3;

        /// <summary>
        /// Reads what the grid shows rather than the stored number, so formatting is part of each
        /// check.
        /// </summary>
        private string Cell(int row, int column)
        {
            return form.dgvGradient.Rows[row].Cells[column].FormattedValue.ToString();
        }

        private void AddLines(int count)
        {
            for (int i = 0; i < count; i++)
            {
                form.btnAddGradientLine.PerformClick();
            }
        }

        [Fact]
        public void LinesAreConvertedSortedAndCounted()
        {
            // Each added line takes the next whole minute, starting at 0.
            AddLines(4);
            Assert.Equal(new[] { 0.0, 1, 2, 3 }, form.m_gradient.Select(line => line.HPLCTime));
            int[] percentA = { 90, 40, 60, 5 };
            for (int row = 0; row < 4; row++)
            {
                Edit(form.dgvGradient, row, PercentA, percentA[row].ToString());
            }

            // Each edited time moves its line into place, and that line stays selected.
            Edit(form.dgvGradient, 1, Time, "10");
            // The line with 40 % A moves from time 1 to 10, the last row. Row 1 then holds the
            // time-2 line, which at 5 lands in row 2. Row 1 then holds the time-3 line, which at
            // 15 becomes last again.
            Assert.Equal(3, form.dgvGradient.CurrentCell.RowIndex);
            Edit(form.dgvGradient, 1, Time, "5");
            Assert.Equal(2, form.dgvGradient.CurrentCell.RowIndex);
            Edit(form.dgvGradient, 1, Time, "15");
            Assert.Equal(3, form.dgvGradient.CurrentCell.RowIndex);

            Assert.Equal(new[] { "0", "5", "10", "15" }, Enumerable.Range(0, 4).Select(row => Cell(row, Time)));
            // %B is 100 − %A for each line; after the moves, %A in time order is 90, 60, 40, 5.
            Assert.Equal(new[] { "10", "40", "60", "95" }, Enumerable.Range(0, 4).Select(row => Cell(row, PercentB)));
            // UHPLC times are 0.16 of the HPLC times, the run-time ratio 3.2 / 20.
            Assert.Equal(new[] { "0.00", "0.80", "1.60", "2.40" }, Enumerable.Range(0, 4).Select(row => Cell(row, UhplcTime)));
            Assert.Equal(4, form.m_data.iHPLCGradientSteps);

            Type(form.tbUHPLCPartSize, "3");
            // The larger particle size changes the ratio: the 10 min line becomes 3.60, a ratio of
            // 0.36.
            Assert.Equal("3.60", Cell(2, UhplcTime));
        }

        [Fact]
        public void EquilibrationCountsInTheUsage()
        {
            AddLines(1);
            // A single step brings equilibration, and the UHPLC 4.52 is again 0.16 of 28.24. Usage
            // adds it to the run: 20 + 28.24 ≈ 48.2 and 3.2 + 4.52 ≈ 7.7.
            Assert.Equal("28.24", form.tbHPLCEquilibrationTime.Text);
            Assert.Equal("4.52", form.tbUHPLCEquilibrationTime.Text);
            Assert.Equal("48.2 min", form.tbHPLCTimeUsage.Text);
            Assert.Equal("7.7  min", form.tbUHPLCTimeUsage.Text);

            // Without steps there is no equilibration; removing from an empty table does nothing.
            form.btnRemoveGradientLine.PerformClick();
            form.btnRemoveGradientLine.PerformClick();
            Assert.Empty(form.m_gradient);
            Assert.Equal("0.00", form.tbHPLCEquilibrationTime.Text);
            Assert.Equal("20.0 min", form.tbHPLCTimeUsage.Text);
        }

        [Fact]
        public void RefusedAndOutOfRangeValues()
        {
            AddLines(2);
            Edit(form.dgvGradient, 1, Time, "x");
            // A non-numeric time is refused, and the cell shows its previous value.
            Assert.Equal("1", Cell(1, Time));

            Edit(form.dgvGradient, 0, PercentA, "130");
            // %A is clamped to 0–100, and %B follows as its complement.
            Assert.Equal("100", Cell(0, PercentA));
            Assert.Equal("0", Cell(0, PercentB));
            Edit(form.dgvGradient, 0, PercentA, "-5");
            Assert.Equal("0", Cell(0, PercentA));
            Assert.Equal("100", Cell(0, PercentB));
        }
    }
}
