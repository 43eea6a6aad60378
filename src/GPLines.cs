/*
 * Keeps the peak list as a binding list and turns it into x/y point series for plotting the
 * original and converted chromatograms. GetNPlotCurve builds a summed Gaussian curve on a
 * 3000-point grid and rescales it for the UHPLC view. The HPLC call must come first, because it
 * records the time extent at which the UHPLC series is closed. The maximum heights behind the
 * scale factors are updated while curves are built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows;


namespace UHPLCConverter
{
    public class GPLines : BindingList<GPLine>
    {
        
        private double m_dMaxHeight = 0.0;
        private double m_dMaxTime = 0.0;
        private double m_dMaxNewHeight = 0.0;

        public double ScaleFactor
        {
            get
            { 
                // One percent of the tallest point, or 1 before any curve has been computed.
                if( m_dMaxHeight != 0.0 )
                {
                    return m_dMaxHeight * 0.01;
                }
                return 1.0;
            }
        }
        public double NewScaleFactor
        {
            get
            {
                if (m_dMaxNewHeight != 0.0)
                {
                    return m_dMaxNewHeight * 0.01;
                }
                return 1.0;
            }
        }


        public void CalculateGaussianCurve(bool bHPLC, ref double[] y, ref double xStep)
        {
            y = new double[3000];
            for (int i = 0; i < 3000; i++)
            {
                y[i] = 0.0;
            }
            // The flag is a constant true, so the curve is always built from the original
            // retention, width and height, and only m_dMaxHeight is updated.
            const bool bDebugHPLC = true;
            if(bDebugHPLC)
            {
                        bHPLC = true;
            }
            // Needs at least one peak, and the x range comes from the last one, so peaks should be
            // sorted by time. Retention 10 with width 1 gives 13, then 15, so xStep is 15/2999.
            GPLine LastLine = this[Count-1];
            double xMin, xMax;
            double x, curY, curYrt;
            xMin = 0.0;
            if (bHPLC)
            {
                xMax = LastLine.Retention + 3 * LastLine.Width;
                xMax = (int) xMax + 2;
                m_dMaxHeight = 0.0;
            }
            else
            {
                xMax = LastLine.NewRetention + 3 * LastLine.NewWidth;
                m_dMaxNewHeight = 0.0;
            }
            xMax = (int)(xMax + 0.5);

            xStep = (xMax - xMin) / (3000 - 1);
            foreach( GPLine curLine in this)
            {
                curY = bHPLC ? curLine.Height : curLine.NewHeight;
                curYrt = bHPLC ? curLine.Retention : curLine.NewRetention;
                double curWidth = bHPLC ? curLine.Width : curLine.NewWidth;

                // b is the Gaussian sigma derived from the width. Each peak is added only over
                // retention ± 3b, clamped to the grid, and overlapping peaks sum.
                double b = curWidth / 1.7;
                b /= 2.35;

                x = -3.0 * b + curYrt;
                int iXBeg = (int)(x / xStep);
                if( iXBeg < 0)
                {
                    iXBeg = 0;
                }
                int iXEnd = (int)((x + 6.0 * b) / xStep + 0.5);
                if (iXEnd >= 3000)
                {
                    iXEnd = 3000 - 1;
                }
                for (int iX = iXBeg; iX < iXEnd; iX++)
                {
                    x = iX * xStep;
                    double curPointY = curY * Math.Exp(-(x - curYrt) * (x - curYrt) / (2.0 * b * b));
                    y[iX] += curPointY;
                }
            }
           
            foreach( double curPointY in y)
            {
                if (!bHPLC && curPointY > m_dMaxNewHeight)
                {
                    m_dMaxNewHeight = curPointY;
                }
                else if (bHPLC && curPointY > m_dMaxHeight)
                {
                    m_dMaxHeight = curPointY;
                }

            }
        }
        public void GetNPlotOutlineCurve(List<double> inX, List<double> inY)
        {
            inX.Clear();
            inY.Clear();
            inX.Add(0.0);			// стартуем с 0
            inY.Add(0.0);			// стартуем с 0
            double lfXSumma = 0.0;			// для сборки
            double lfK = 0.0;
            double lfW = 0.0;
            double lfH = 0.0;
            foreach (GPLine curLine in this)
            {
                // Each peak becomes a triangle in its own segment of length Retention, after the
                // earlier segments: retention 4, width 2 and height 10 at offset 0 give (1,5),
                // (2,10), (3,5) and (4,0), and the next peak starts at 4.
                lfK = curLine.Retention;				// центрально-симмктричные пики
                lfW = curLine.Width;					// ширина полуаутки = ширине

                lfK /= 2.0;	

                lfW /= 2.0;	

                    lfH = curLine.Height;
                    lfH /= 2.0;	

                    inX.Add(lfK- lfW + lfXSumma);
                    inX.Add(lfK             + lfXSumma);
                    inX.Add(lfK + lfW           + lfXSumma);
                    inX.Add(curLine.Retention         + lfXSumma);
                    
                    inY.Add(lfH);
                    inY.Add(curLine.Height);
                    inY.Add(lfH);
                    inY.Add(0.0);
                
                lfXSumma += curLine.Retention;
            }


        }
        public void GetNPlotNewPeaksCurve(List<double> inX, List<double> inY)
        {
            inX.Clear();
            inY.Clear();
            inX.Add(0.0);
            inY.Add(0.0);

            double lfXSummCur = 0.0;
            double x = 0.0;
            double y = 0.0;
            // Reset here and set to the largest NewHeight, so NewScaleFactor follows this curve.
            m_dMaxNewHeight = 0.0;
            foreach (GPLine curLine in this)
            {
                if (curLine.NewHeight > m_dMaxNewHeight)
                {
                    m_dMaxNewHeight = curLine.NewHeight;
                }
                double Y_max = curLine.NewHeight;
                // Each peak gets 100 points with sigma NewWidth. After halving, it spans
                // NewRetention starting at offset/2, and the offset grows by 2 × NewRetention, so
                // peaks sit side by side. NewRetention 4 at offset 0 peaks at 2.
                double X_ret = curLine.NewRetention / 2;
                double width = curLine.NewWidth;

                //start point:
                x = -X_ret;
                for( int iStep = 0; iStep < 100; iStep++)
                {
                    x += curLine.NewRetention * 2 / 100;
                    y = Y_max * Math.Exp(-(x - X_ret) * (x - X_ret) / (2 * width * width));
                    inX.Add((x + lfXSummCur + X_ret) / 2);
                    inY.Add(y);
                }


                lfXSummCur += curLine.NewRetention * 2;
            }
        }


        public void GetNPlotCurve(List<double> outX, List<double> outY, bool inHPLC)
        {
            outX.Clear();
            outY.Clear();

            double[] YCurve = null;
            double dXStep = 0.0;
            CalculateGaussianCurve(inHPLC, ref YCurve, ref dXStep); 


            double dConvertK = 1.0;
            double dTimeConvertK = 1.0;
            if (!inHPLC)
            {
                // GetNewRunTime(1) is the run-time ratio (0.16 with the defaults) and compresses
                // the time axis; heights are multiplied by 1/dFactorK.
                GPLine LastLine = this[Count - 1];
                dTimeConvertK = LastLine.localForm.m_data.GetNewRunTime(1);
                dXStep *= dTimeConvertK;
                dConvertK = 1.0 / LastLine.localForm.m_data.dFactorK;
                m_dMaxNewHeight = m_dMaxHeight * dConvertK;
            }

            for (int iXInd = 0; iXInd < YCurve.Length; iXInd++ )
            {
                outX.Add(iXInd * dXStep);
                outY.Add(YCurve[iXInd] * dConvertK);
            }
            if(inHPLC)
            {
                // The UHPLC call appends a zero point at this stored time, so both series end at
                // the same x.
                m_dMaxTime = YCurve.Length * dXStep;
            }
            else
            {
                outX.Add(m_dMaxTime);
                outY.Add(0.0);
            }
        }

        public void RefreshValues()
        {
            foreach (GPLine line in this)
            {
                // Self-assignment reruns each setter and recomputes the derived values from the
                // current data.
                line.Retention = line.Retention;
                line.Height = line.Height;
                line.Width = line.Width;
            }
        }

        /// <summary>
        /// Bubble sort by retention, with passes repeated until none swaps; equal times keep their
        /// order. The returned selection index follows its row through each swap.
        /// </summary>
        public int SortByTime(int selectedRow)
        {
            bool bWasChanged;
            int newSelectedRow = selectedRow;
            do
            {
                bWasChanged = false;
                for (int i = 0; i < this.Count - 1; i++)
                {
                    if (this[i].Retention > this[i + 1].Retention)
                    {
                        GPLine gpTemp = this[i];
                        this[i] = this[i + 1];
                        this[i + 1] = gpTemp;
                        bWasChanged = true;

                        if (i == newSelectedRow)
                        {
                            newSelectedRow++;
                        }
                        else if (i + 1 == newSelectedRow)
                        {
                            newSelectedRow--;
                        }
                    }
                }
            } while (bWasChanged);
            return newSelectedRow;
        }
        /// <summary>
        /// Same sort without tracking a selection.
        /// </summary>
        public void SortByTime()
        {
            bool bWasChanged;
            do
            {
                bWasChanged = false;
                for (int i = 0; i < this.Count - 1; i++)
                {
                    if (this[i].Retention > this[i + 1].Retention)
                    {
                        GPLine gpTemp = this[i];
                        this[i] = this[i + 1];
                        this[i + 1] = gpTemp;
                        bWasChanged = true;
                    }
                }
            } while (bWasChanged);
        }
    }
}
