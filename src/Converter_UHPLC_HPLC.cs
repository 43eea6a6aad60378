using System;
using System.Windows.Forms;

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

        internal void btnAddGradientLine_Click(object sender, EventArgs e)
        {
            m_gradient.AddNext(this);
            GradientStepsChanged();
        }

        internal void btnRemoveGradientLine_Click(object sender, EventArgs e)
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
        internal void Gradient_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != colGradientHPLCTime.Index)
            {
                return;
            }
            BeginInvoke(new MethodInvoker(delegate
            {
                int row = m_gradient.SortByTime(e.RowIndex);
                dgvGradient.CurrentCell = dgvGradient.Rows[row].Cells[e.ColumnIndex];
            }));
        }

        /// <summary>
        /// Text that is not a number is refused, and the cell shows its old value again.
        /// </summary>
        internal void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            ((DataGridView)sender).CancelEdit();
        }

        /// <summary>
        /// RefreshAll changes some values without a change notice, so every bound field is read
        /// again, and the converted gradient times follow.
        /// </summary>
        internal void RefreshView()
        {
            foreach (Control control in Controls)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    binding.ReadValue();
                }
            }
            m_gradient.RefreshValues();
        }
    }
}
