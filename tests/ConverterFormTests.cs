/*
 * Checks the main converter window end to end. Each test types into text fields or picks pressure
 * units through the shared helpers, which commit the value the same way leaving a field does. It
 * then reads the recalculated UHPLC fields and savings. Every test gets a fresh form, so all
 * expected numbers derive from the opening method: 250 mm column, 1.00 mL/min, 100 bar and one
 * sample.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace UHPLCConverter.Tests
{
    public class ConverterFormTests : FormTestBase
    {
        [Fact]
        public void DefaultMethodConverts()
        {
            Assert.Equal("100.0", form.tbUHPLCColLen.Text);
            Assert.Equal("2.0", form.tbUHPLCColID.Text);
            Assert.Equal("2.0", form.tbUHPLCPartSize.Text);
            Assert.Equal("0.47", form.tbUHPLCFlowRate.Text);
            Assert.Equal("625.0", form.tbUHPLCPressure.Text);
            Assert.Equal("0.8", form.tbUHPLCInjVolume.Text);
            Assert.Equal("2.82", form.tbHPLCDwellVolume.Text);
            Assert.Equal("0.21", form.tbUHPLCDwellVolume.Text);
            Assert.Equal("3.2", form.tbUHPLCRunTime.Text);
            // The eluent saving compares flow × run time: 0.47 × 3.2 ≈ 1.5 mL against 1.00 × 20 =
            // 20 mL, about 8 % used.
            Assert.Equal("Saving: 92 %", form.tbEluentSaving.Text);
            // With one sample the HPLC run takes 20.0 min, as the usage assertions show, so 3.2
            // min is a saving of 1 − 3.2 / 20 = 84 %.
            Assert.Equal("Saving: 84 %", form.tbTimeSaving.Text);
            // An injection of 0.8 µl against 10 µl per HPLC sample gives 92 %.
            Assert.Equal("Saving: 92 %", form.tbSampleSaving.Text);
        }

        [Fact]
        public void EditedMethodConvertsAgain()
        {
            // The typed value comes back formatted with two decimals, and the UHPLC flow is scaled
            // from it.
            Type(form.tbHPLCFlowRate, "2");
            Assert.Equal("2.00", form.tbHPLCFlowRate.Text);
            Assert.Equal("0.95", form.tbUHPLCFlowRate.Text);

            // 250 mm × 1.7 / 5 = 85 mm is shown as the standard 100 mm that the pressure uses.
            Type(form.tbUHPLCPartSize, "1.7");
            Assert.Equal("100.0", form.tbUHPLCColLen.Text);
            // The pressure is recalculated from the smaller particle size even though the shown
            // length is unchanged.
            Assert.Equal("1017.7", form.tbUHPLCPressure.Text);
        }

        [Fact]
        public void RefusedTextChangesNothing()
        {
            // Non-numeric text, zero and a negative number are each refused: the field falls back
            // to its previous formatted value and nothing downstream is recalculated.
            foreach (string text in new[] { "abc", "0", "-5" })
            {
                Type(form.tbHPLCColLen, text);
                Assert.Equal("250.0", form.tbHPLCColLen.Text);
                Assert.Equal("100.0", form.tbUHPLCColLen.Text);
                // The sample count refuses the same inputs and keeps its whole-number default of
                // 1.
                Type(form.tbHPLCSamples, text);
                Assert.Equal("1", form.tbHPLCSamples.Text);
            }
        }

        [Fact]
        public void TypedUhplcLengthAndFlowAreKept()
        {
            // Once the UHPLC length and flow are typed by hand, a later particle-size change
            // leaves them as typed rather than recomputing them.
            Type(form.tbUHPLCColLen, "150");
            Type(form.tbUHPLCFlowRate, "0.3");
            Type(form.tbUHPLCPartSize, "3");
            Assert.Equal("150.0", form.tbUHPLCColLen.Text);
            Assert.Equal("0.30", form.tbUHPLCFlowRate.Text);
        }

        [Fact]
        public void ColumnLengthSnapsToStandardLengths()
        {
            // 75 mm lies halfway between 50 and 100 and goes to the longer; 5 and 500 are clamped.
            // The change notice announces the snapped length.
            string announced = null;
            // The handler records what the data object holds when the notice fires, so the check
            // proves the notice comes after snapping, not with the raw 250 × size / 5 length.
            form.m_data.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == "UHPLCColLen")
                    announced = form.m_data.UHPLCColLen;
            };
            // Traced as 250 × size / 5: 0.1 gives 5, clamped up to 10; 10 gives 500, clamped down
            // to 300; 2.8 gives 140, whose nearest standard length is 150.
            string[,] cases = { { "1.5", "100.0" }, { "0.1", "10.0" }, { "10", "300.0" }, { "2.8", "150.0" } };
            for (int i = 0; i < cases.GetLength(0); i++)
            {
                Type(form.tbUHPLCPartSize, cases[i, 0]);
                Assert.Equal(cases[i, 1], form.tbUHPLCColLen.Text);
                Assert.Equal(cases[i, 1], announced);
            }
        }

        [Fact]
        public void PressureUnitConvertsBothPressures()
        {
            // Index 0 is psi: 100 bar × 14.504 ≈ 1450.4 and 625 bar ≈ 9064.9. The HPLC unit box
            // follows the display unit.
            Choose(form.cbPressureUnits, 0);
            Assert.Equal("1450.4", form.tbHPLCPressure.Text);
            Assert.Equal("9064.9", form.tbUHPLCPressure.Text);
            Assert.Equal("psi", form.cbHPLCPressureUnit.Text);
            // Index 2 is MPa, a tenth of the bar values.
            Choose(form.cbPressureUnits, 2);
            Assert.Equal("10.0", form.tbHPLCPressure.Text);
            Assert.Equal("62.5", form.tbUHPLCPressure.Text);

            // A typed 2900.8 said to be psi is 20 MPa, and the UHPLC pressure doubles.
            Type(form.tbHPLCPressure, "2900.8");
            // Choosing psi on the HPLC unit box reinterprets the typed number: 2900.8 psi ≈ 200
            // bar, shown as 20.0 MPa. The UHPLC pressure keeps the 625 / 100 = 6.25 ratio, and the
            // box returns to the display unit.
            Choose(form.cbHPLCPressureUnit, 0);
            Assert.Equal("20.0", form.tbHPLCPressure.Text);
            Assert.Equal("125.0", form.tbUHPLCPressure.Text);
            Assert.Equal("MPa", form.cbHPLCPressureUnit.Text);
        }

        [Fact]
        public void UsageFollowsNumberOfSamples()
        {
            // Twelve samples scale every per-sample usage: 12 × 20 mL and 12 × 20 min on HPLC, 12
            // × 3.2 min on UHPLC, and 12 × 10 µl injected. Percent savings are ratios, so they
            // stay at 84 %. Some strings carry two spaces before the unit and are matched exactly.
            Type(form.tbHPLCSamples, "12");
            Assert.Equal("12", form.tbUHPLCSamples.Text);
            Assert.Equal("240.0 ml", form.tbHPLCEluentUsage.Text);
            Assert.Equal("240.0 min", form.tbHPLCTimeUsage.Text);
            Assert.Equal("38.4  min", form.tbUHPLCTimeUsage.Text);
            Assert.Equal("120.0  µl", form.tbHPLCSampleUsage.Text);
            Assert.Equal("Saving: 84 %", form.tbTimeSaving.Text);
        }
    }
}
