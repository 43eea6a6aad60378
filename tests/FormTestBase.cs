using System;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono draws through one X connection: one form at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UHPLCConverter.Tests
{
    /// <summary>
    /// The main window as the program opens it: fields are typed into and committed the way the
    /// form commits them when the user leaves a field.
    /// </summary>
    public abstract class FormTestBase : IDisposable
    {
        protected readonly ConverterForm form = new ConverterForm();

        protected FormTestBase()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        protected void Type(TextBox field, string text)
        {
            field.Text = text;
            field.Modified = true;
            form.Field_Validated(field, EventArgs.Empty);
        }

        protected void Choose(ComboBox box, int index)
        {
            box.SelectedIndex = index;
            form.PressureUnit_SelectionChangeCommitted(box, EventArgs.Empty);
        }

        /// <summary>
        /// Types into a grid cell and ends the edit, then lets the form finish what it queued.
        /// </summary>
        protected void Edit(DataGridView grid, int row, int column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
            Application.DoEvents();
        }
    }
}
