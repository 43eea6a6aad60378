/*
 * Holds the gradient table that the converter form edits: each row keeps an HPLC time, a UHPLC
 * time derived from it, and the percentages A and B. After A is set, A and B sum to 100. Setting
 * HPLCTime recomputes UHPLCTime through the form's m_data.GetNewRunTime. RefreshValues therefore
 * re-derives every UHPLC time by assigning each row's own HPLC time back to it. Every setter
 * raises PropertyChanged so that bound views see the change.
 */
using System;
using System.ComponentModel;
using NPlot;

namespace UHPLCConverter
{
    public delegate double GetNewRunTimeCallback(double dRunTimeMin);

    public enum ePressureUnits
    { 
        ePressUnits_Psi,
        ePressUnits_Bar,
        /// <summary>
        /// Count follows the three units, so its value 3 equals their number.
        /// </summary>
        ePressUnits_MPa,
        ePressUnits_Count,
    };

    public class GradientLine : INotifyPropertyChanged
    {
        // We need to implement this event for our class.
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// May be null; the HPLCTime setter then sets UHPLCTime to 0.0 instead of converting.
        /// </summary>
        public ConverterForm localForm;
        private double     m_dHPLCTime;
        private double     m_dUHPLCTime;
        private int        m_iA;
        private int        m_iB;

        public double HPLCTime
        {
            get { return m_dHPLCTime; }
            set
            {
                m_dHPLCTime = value;
                // UHPLCTime is recomputed on every HPLC change, so the two times never need
                // separate editing.
                if (localForm != null)
                    UHPLCTime = localForm.m_data.GetNewRunTime(m_dHPLCTime);
                else
                    UHPLCTime = 0.0;
                NotifyPropertyChanged("HPLCTime");
            }
        }

        public double UHPLCTime
        {
            get { return m_dUHPLCTime; }
            set
            {
                m_dUHPLCTime = value;
                // Negative converted times are stored as 0.0.
                if (m_dUHPLCTime < 0.0)
                    m_dUHPLCTime = 0.0;
                NotifyPropertyChanged("UHPLCTime");
            }
        }

        public int GradientA
        {
            get { return m_iA; }
            set
            {
                m_iA = value;
                // Clamps to 0..100 before deriving B; setting 120 gives A=100 and B=0, and setting
                // -5 gives A=0 and B=100.
                if (m_iA < 0)
                    m_iA = 0;
                else if (m_iA > 100)
                    m_iA = 100;

                // B is set through its property so that it also raises its own change
                // notification.
                GradientB = 100 - m_iA;
                NotifyPropertyChanged("GradientA");
            }
        }

        public int GradientB
        {
            get { return m_iB; }
            set
            {
                m_iB = value;
                if (m_iB < 0)
                    m_iB = 0;
                else if (m_iB > 100)
                    m_iB = 100;
                NotifyPropertyChanged("GradientB");
            }
        }

        // This method is called by the Set accessor of each property.
        public void NotifyPropertyChanged(String name)
        {
            // Raise the PropertyChanged event, passing the name of the property whose value has changed.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// localForm must be assigned before HPLCTime, because the HPLCTime setter reads it to
        /// compute the UHPLC time.
        /// </summary>
        public GradientLine(ConverterForm form, double hplcTime)
        {
            localForm = form;
            HPLCTime = hplcTime;
            GradientA = 100;
        }

        public GradientLine(ConverterForm form)
        {
            localForm = form;
            HPLCTime = 0.0;
            GradientA = 100;
        }
    };

    public class GradientTable : BindingList<GradientLine>
    {
        public void RefreshValues()
        {
            for (int i = 0; i < Count; i++)
            {
                // Self-assignment re-runs the setter, which recomputes UHPLCTime with the form's
                // current conversion.
                this[i].HPLCTime = this[i].HPLCTime;
            }
        }

        public void AddNext(ConverterForm form)
        {
            // A new row gets 1.0 more than the last row's HPLC time; in an empty table it starts
            // at 0.0.
            if (Count > 0)
                Add(new GradientLine(form, this[Count - 1].HPLCTime + 1.0));
            else
                Add(new GradientLine(form));
        }

        public void RemoveLast()
        {
            if (Count > 0)
                RemoveAt(Count - 1);
        }

        // Tabellenzeilen nach Zeit aufsteigend sortieren
        public int SortByTime(int selectedRow)
        {
            bool swapped;
    
            // Bubble sort that also moves the caller's selected index along with its row. For
            // times [5,2] with row 0 selected, the swap at i=0 turns the selection into 1.
            int newSelectedRow = selectedRow;
    
            do {
                swapped = false;
                for (int i = 0; i < Count - 1; i++)
                {
                    if (this[i].HPLCTime > this[i + 1].HPLCTime)
                    {
                        GradientLine tempLine = this[i];
                        this[i] = this[i + 1];
                        this[i + 1] = tempLine;
                        swapped = true;

                        // Aktuelle Zeile merken damit markiert bleibt
                        if (i == newSelectedRow)
                            newSelectedRow++;
                        else if (i+1 == newSelectedRow)
                            newSelectedRow--;
                    }
                }
            } while (swapped);
    
            // Is the input index, shifted to wherever the selected row ended up; it is returned
            // unchanged if no swap touched it.
            return newSelectedRow;
        }

        // Tabellenzeilen nach Zeit aufsteigend sortieren
        public void SortByTime()
        {
            // Same bubble sort by HPLCTime, with no selection to track; rows with equal times keep
            // their order.
            bool swapped;
    
            do {
                swapped = false;
                for (int i = 0; i < Count - 1; i++)
                {
                    if (this[i].HPLCTime > this[i + 1].HPLCTime)
                    {
                        GradientLine tempLine = this[i];
                        this[i] = this[i + 1];
                        this[i + 1] = tempLine;
                        swapped = true;
                    }
                }
            } while (swapped);
        }
    };
}
