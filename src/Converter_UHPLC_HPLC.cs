using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NPlot;
using UHPLCConverter.Resources;

namespace UHPLCConverter
{
    /// <summary>
    /// The main window. Each method value is a field bound to the text property of m_data that its
    /// name carries after "tb"; an accepted edit recomputes m_data and every field reads its value
    /// again.
    /// </summary>
    public partial class ConverterForm : Form
    {
        public ConverterDataSource m_data = new ConverterDataSource();
        internal GradientTable m_gradient = new GradientTable();
        internal GPLines m_peaks = new GPLines();

        public ConverterForm()
        {
            m_data.RefreshAll();
            InitializeComponent();

            cbHPLCPressureUnit.Items.AddRange(ConverterDataSource.sPressureUnits);
            cbPressureUnits.Items.AddRange(ConverterDataSource.sPressureUnits);
            // The form writes the values itself, so that it can mark a hand-typed UHPLC length or
            // flow rate first and read every field back afterwards.
            foreach (Control control in Controls)
            {
                if (control is TextBox)
                {
                    control.DataBindings.Add("Text", m_data, control.Name.Substring(2), true, DataSourceUpdateMode.Never);
                }
            }
            cbHPLCPressureUnit.DataBindings.Add("SelectedItem", m_data, "HPLCPressureUnit", true, DataSourceUpdateMode.Never);
            cbPressureUnits.DataBindings.Add("SelectedIndex", m_data, "PressureUnitIndex", true, DataSourceUpdateMode.Never);

            dgvGradient.AutoGenerateColumns = false;
            dgvGradient.DataSource = m_gradient;
            dgvPeaks.AutoGenerateColumns = false;
            dgvPeaks.DataSource = m_peaks;
        }

        /// <summary>
        /// Writes a field that was typed into. A typed UHPLC column length or flow rate is kept from
        /// then on. Text that the data refuses is replaced by the old value when the fields are read
        /// back.
        /// </summary>
        internal void Field_Validated(object sender, EventArgs e)
        {
            TextBox field = (TextBox)sender;
            if (!field.Modified)
            {
                return;
            }
            if (field == tbUHPLCColLen || field == tbUHPLCFlowRate)
            {
                m_data.m_bUHPLCColLenEdited = true;
            }
            field.DataBindings[0].WriteValue();
            field.Modified = false;
            RefreshView();
        }

        private void Field_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Field_Validated(sender, e);
            }
        }

        internal void PressureUnit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ((Control)sender).DataBindings[0].WriteValue();
            RefreshView();
        }

        private void btnAddGradientLine_Click(object sender, EventArgs e)
        {
            m_gradient.AddNext(this);
            GradientStepsChanged();
        }

        private void btnRemoveGradientLine_Click(object sender, EventArgs e)
        {
            m_gradient.RemoveLast();
            GradientStepsChanged();
        }

        /// <summary>
        /// The equilibration times, and with them the usage, depend on whether there are steps.
        /// </summary>
        private void GradientStepsChanged()
        {
            m_data.iHPLCGradientSteps = m_gradient.Count;
            m_data.RefreshAll();
            RefreshView();
        }

        /// <summary>
        /// An edited HPLC time sorts the table, and the edited line stays selected. The sort waits
        /// until the grid has finished the edit.
        /// </summary>
        private void Gradient_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != colGradientHPLCTime.Index)
            {
                return;
            }
            BeginInvoke(new MethodInvoker(delegate
            {
                SelectCell(dgvGradient, m_gradient.SortByTime(e.RowIndex), e.ColumnIndex);
            }));
        }

        private static void SelectCell(DataGridView grid, int row, int column)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
        }

        private void btnAddPeak_Click(object sender, EventArgs e)
        {
            m_peaks.Add(new GPLine(this));
            DrawChromatograms();
        }

        private void btnRemovePeak_Click(object sender, EventArgs e)
        {
            if (dgvPeaks.CurrentCell != null)
            {
                m_peaks.RemoveAt(dgvPeaks.CurrentCell.RowIndex);
                DrawChromatograms();
            }
        }

        /// <summary>
        /// Every peak edit draws the chromatograms again; an edited retention first sorts the
        /// table, as the curves take their time range from the last peak, and the edited line stays
        /// selected.
        /// </summary>
        private void Peaks_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BeginInvoke(new MethodInvoker(delegate
            {
                if (e.ColumnIndex == colPeaksRetention.Index)
                {
                    SelectCell(dgvPeaks, m_peaks.SortByTime(e.RowIndex), e.ColumnIndex);
                }
                DrawChromatograms();
            }));
        }

        /// <summary>
        /// Draws the simulated HPLC and UHPLC chromatograms; without a peak the plot stays empty.
        /// </summary>
        private void DrawChromatograms()
        {
            plotChrom.Clear();
            if (m_peaks.Count > 0)
            {
                // The UHPLC curve is scaled from the maximum of the HPLC curve, so that comes first.
                plotChrom.Add(Chromatogram(true, Color.Blue, "HPLC"));
                plotChrom.Add(Chromatogram(false, Color.Red, "UHPLC"));
            }
            plotChrom.Refresh();
        }

        private LinePlot Chromatogram(bool bHPLC, Color color, string label)
        {
            List<double> x = new List<double>();
            List<double> y = new List<double>();
            m_peaks.GetNPlotCurve(x, y, bHPLC);
            LinePlot plot = new LinePlot();
            plot.AbscissaData = x;
            plot.OrdinateData = y;
            plot.Color = color;
            plot.Label = label;
            return plot;
        }

        /// <summary>
        /// Text that is not a number is refused, and the cell shows its old value again.
        /// </summary>
        private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            ((DataGridView)sender).CancelEdit();
        }

        private void btnHelpMain_Click(object sender, EventArgs e)
        {
            ShowHelp(StringResources.HelpMain);
        }

        private void btnHelpColLen_Click(object sender, EventArgs e)
        {
            ShowHelp(StringResources.HelpColLen);
        }

        private void btnHelpFlowRate_Click(object sender, EventArgs e)
        {
            ShowHelp(StringResources.HelpFlowRate);
        }

        private void btnHelpPressure_Click(object sender, EventArgs e)
        {
            ShowHelp(StringResources.HelpPressure);
        }

        private void btnHelpInjVol_Click(object sender, EventArgs e)
        {
            ShowHelp(StringResources.HelpInjVol);
        }

        private void btnHelpChrom_Click(object sender, EventArgs e)
        {
            ShowHelp(StringResources.HelpChrom);
        }

        private void btnSaveReport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Rich text (*.rtf)|*.rtf";
                dialog.DefaultExt = "rtf";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    SaveReport(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Fills the report template with both methods as the window shows them, with the gradient,
        /// and saves it.
        /// </summary>
        internal void SaveReport(string fileName)
        {
            using (RtfEditor report = new RtfEditor())
            {
                report.InsertGradientRows(m_gradient);
                report.ReplaceValue(RtfEditor._HPLCColumnLength, m_data.HPLCColLen);
                report.ReplaceValue(RtfEditor._UHPLCColumnLength, m_data.UHPLCColLen);
                report.ReplaceValue(RtfEditor._HPLCColumnID, m_data.HPLCColID);
                report.ReplaceValue(RtfEditor._UHPLCColumnID, m_data.UHPLCColID);
                report.ReplaceValue(RtfEditor._HPLCParticleSize, m_data.HPLCPartSize);
                report.ReplaceValue(RtfEditor._UHPLCParticleSize, m_data.UHPLCPartSize);
                report.ReplaceValue(RtfEditor._HPLCFlowRate, m_data.HPLCFlowRate);
                report.ReplaceValue(RtfEditor._UHPLCFlowRate, m_data.UHPLCFlowRate);
                report.ReplaceValue(RtfEditor._PressureUnit, m_data.HPLCPressureUnit);
                report.ReplaceValue(RtfEditor._HPLCPressure, m_data.HPLCPressure);
                report.ReplaceValue(RtfEditor._UHPLCPressure, m_data.UHPLCPressure);
                report.ReplaceValue(RtfEditor._HPLCInjectionVolume, m_data.HPLCInjVolume);
                report.ReplaceValue(RtfEditor._UHPLCInjectionVolume, m_data.UHPLCInjVolume);
                report.ReplaceValue(RtfEditor._HPLCRunTime, m_data.HPLCRunTime);
                report.ReplaceValue(RtfEditor._UHPLCRunTime, m_data.UHPLCRunTime);
                report.ReplaceValue(RtfEditor._HPLCColumnVoidVolume, m_data.HPLCDwellVolume);
                report.ReplaceValue(RtfEditor._UHPLCColumnVoidVolume, m_data.UHPLCDwellVolume);
                report.ReplaceValue(RtfEditor._HPLCEquilibrationTime, m_data.HPLCEquilibrationTime);
                report.ReplaceValue(RtfEditor._UHPLCEquilibrationTime, m_data.UHPLCEquilibrationTime);
                report.ReplaceValue(RtfEditor._HPLCNumberOfSamples, m_data.HPLCSamples);
                report.ReplaceValue(RtfEditor._UHPLCNumberOfSamples, m_data.UHPLCSamples);
                // The usage fields also show their unit, which the report has in its first column.
                report.ReplaceValue(RtfEditor._HPLCEluentUsage, m_data.dHPLCEluentUsage);
                report.ReplaceValue(RtfEditor._UHPLCEluentUsage, m_data.dUHPLCEluentUsage);
                report.ReplaceValue(RtfEditor._HPLCTimeUsage, m_data.dHPLCTimeUsage);
                report.ReplaceValue(RtfEditor._UHPLCTimeUsage, m_data.dUHPLCTimeUsage);
                report.ReplaceValue(RtfEditor._HPLCSampleUsage, m_data.dHPLCSampleUsage);
                report.ReplaceValue(RtfEditor._UHPLCSampleUsage, m_data.dUHPLCSampleUsage);
                report.ReplaceValue(RtfEditor._SavingEluent, m_data.iEluentSaving);
                report.ReplaceValue(RtfEditor._SavingTime, m_data.iTimeSaving);
                report.ReplaceValue(RtfEditor._SavingSample, m_data.iSampleSaving);
                report.ReplaceValue(RtfEditor._GradientSteps, m_gradient.Count);
                report.SaveReportAs(fileName);
            }
        }

        /// <summary>
        /// Opens the help popup beside the mouse; it closes itself. It opens at the mouse, where it
        /// places itself: opened under the mouse elsewhere, it would close as soon as it moved away.
        /// </summary>
        private static void ShowHelp(string rtfText)
        {
            HelpForm help = new HelpForm(rtfText, Cursor.Position);
            help.StartPosition = FormStartPosition.Manual;
            help.Location = Cursor.Position;
            help.Show();
        }

        /// <summary>
        /// RefreshAll changes some values without a change notice, so every bound field is read
        /// again, and the converted gradient times and peaks follow.
        /// </summary>
        private void RefreshView()
        {
            foreach (Control control in Controls)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    binding.ReadValue();
                }
            }
            m_gradient.RefreshValues();
            m_peaks.RefreshValues();
            DrawChromatograms();
        }
    }
}
