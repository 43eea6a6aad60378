using System;
using System.Resources;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace UHPLCConverter
{
    /// <summary>
    /// Orders timetable lines by HPLC time and, through the non-generic interface, sorts grid rows.
    /// </summary>
    public class TTLineComparer : IComparer<TTLine>, IComparer
    {
        // Method of comparison
        int IComparer<TTLine>.Compare(TTLine x, TTLine y)
        {
            // Times within 1E-6 count as equal, so rounding noise cannot reorder lines.
            if( Math.Abs(x.HPLCTime - y.HPLCTime) < 1E-6 )
            {
                return 0;
            }
            else if( x.HPLCTime > y.HPLCTime)
            {
                return 1;
            }
            return -1;
        }

        // Compares grid rows by the time in their first cell; the first row always stays on top
        int IComparer.Compare(object x, object y)
        {
            DataGridViewRow rowX = (DataGridViewRow)x;
            DataGridViewRow rowY = (DataGridViewRow)y;
            if (rowX.Index == 0)
            {
                return rowY.Index == 0 ? 0 : -1;
            }
            if (rowY.Index == 0)
            {
                return 1;
            }
            double dTimeX, dTimeY;
            // A row whose time does not parse, an empty one too, sorts before a row whose time does.
            if (!double.TryParse(Convert.ToString(rowX.Cells[0].Value), out dTimeX))
            {
                return double.TryParse(Convert.ToString(rowY.Cells[0].Value), out dTimeY) ? -1 : 0;
            }
            if (!double.TryParse(Convert.ToString(rowY.Cells[0].Value), out dTimeY))
            {
                return 1;
            }
            return dTimeX.CompareTo(dTimeY);
        }
    }
    /// <summary>
    /// One timetable row: HPLC and UHPLC times with the percentages of A and B.
    /// </summary>
    public class TTLine
    {
        public double UHPLCTime;
        public double HPLCTime;
        public int GradientA;	// process parametes
        public int GradientB;   // process parametes

        public TTLine()
        {
            Reset();
        }
        public void Reset()
        {
            // The very large time sorts a reset line after every real entry; the gradient returns
            // to 100 % A and 0 % B.
            HPLCTime = 1.0E9;
            GradientA = 100;
            GradientB = 0;
        }
    }
}
