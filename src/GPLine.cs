/*
 * Holds one user-entered peak (retention time, width and height) and derives the matching UHPLC
 * peak each time one of these is set. Retention is mapped with the data source's run-time scaling,
 * width is multiplied by dFactorK and height is divided by it. The derived values therefore
 * reflect the data at the moment of setting.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.ComponentModel;


namespace UHPLCConverter
{
    public class GPLine : INotifyPropertyChanged
    {
        public ConverterForm localForm;
        // Raises the PropertyChanged event, passing the name of the property whose value changed.
        public void NotifyPropertyChanged(String name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        // Occurs when the value of a property of this instance changes.
        public event PropertyChangedEventHandler PropertyChanged;

        private double m_dRetention = 0.0;

        public double Retention
        {
            get { return m_dRetention; }

            set
            {
                m_dRetention = value;
                if (localForm != null)
                {
                    // With the data source defaults, a peak at 5 minutes maps to 0.8 minutes.
                    NewRetention = localForm.m_data.GetNewRunTime(m_dRetention);
                }
                else
                {
                    NewRetention = 0.0;
                }
                NotifyPropertyChanged("Retention");

            }
        }

        private double m_dWidth = 0.0;

        public double Width
        {
            get { return m_dWidth; }

            set
            {
                m_dWidth = value;
                // localForm must be set before this runs; at a factor of 0.4, width 1.0 becomes
                // 0.4.
                NewWidth = value * localForm.m_data.dFactorK;
                NotifyPropertyChanged("Width");
            }
        }
        
        private double m_dHeight = 0.0;

        public double Height
        {
            get { return m_dHeight; }

            set
            {
                m_dHeight = value;
                // Width times height stays constant: at a factor of 0.4, height 10 becomes 25.
                NewHeight = value / localForm.m_data.dFactorK;
                NotifyPropertyChanged("Height");
            }
        }

        private double m_dNewRetention = 0.0;
        private double m_dNewWidth = 0.0;
        private double m_dNewHeight = 0.0;

        public double NewRetention
        {
            get { return m_dNewRetention; }
            set
            {
                m_dNewRetention = value;
                NotifyPropertyChanged("NewRetention");
            }
        }
        public double NewWidth
        {
            get { return m_dNewWidth; }
            set
            {
                m_dNewWidth = value;
                NotifyPropertyChanged("NewWidth");
            }
        }
        public double NewHeight
        {
            get { return m_dNewHeight; }
            set
            {
                m_dNewHeight = value;
                NotifyPropertyChanged("NewHeight");
            }
        }

        public GPLine(ConverterForm form)
        {
            // localForm is assigned before the setters, which read it. The chained assignment runs
            // the Height setter first, then Width, then Retention.
            localForm = form;
            Retention = Width = Height = 0.0;
        }
        public GPLine(double RT, double W, double H, ConverterForm form)
        {
            localForm = form;
            Retention = RT;
            Width = W;
            Height = H;
        }
    }
}
