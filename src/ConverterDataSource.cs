/*
 * Holds the inputs and derived results of converting an HPLC method to a UHPLC method, and
 * computes the UHPLC column, flow, pressure, injection volume, run time and resource savings. Each
 * numeric value lives in a public double field and is exposed to bindings as a formatted string
 * property. A setter that parses a positive number stores it and calls RefreshAll, which
 * recomputes every derived UHPLC field in a fixed order and raises PropertyChanged for the
 * results. Pressures are held both in the shared display unit and in bar, and the static helpers
 * convert between units by way of bar.
 */
using System;
using System.ComponentModel;

namespace UHPLCConverter
{
    public class ConverterDataSource : INotifyPropertyChanged
    {

        public ConverterDataSource()
        {
        }
        
        // Raises the PropertyChanged event, passing the name of the property whose value changed.
        public void NotifyPropertyChanged(String name)
        {
            // With no subscribers the event field is null, so raising is skipped.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        // Occurs when the value of a property of this instance changes.
        public event PropertyChangedEventHandler PropertyChanged;


        //columns indices:
        public enum eCols
        {
            eCol_Time = 0,
            eCol_PrcA,
            eCol_PrcB,
        }

        /// <summary>
        /// While true, GetNewColumnGeometry and GetNewFlowRate return at once, so RefreshAll keeps
        /// the current UHPLC length and flow rate instead of deriving them.
        /// </summary>
        public bool m_bUHPLCColLenEdited = false;

        /// <summary>
        /// HPLC inputs start at preset values. The UHPLC internal diameter and particle size are
        /// inputs with their own start values, and the other UHPLC values stay 0 until RefreshAll
        /// derives them.
        /// </summary>
        public  double dHPLCColLen= 250.0;
        public  double dHPLCColID = 4.6;
        public  double dUHPLCColLen = 0.0;
        public  double dUHPLCColID = 2.0;

        public  double dHPLCPartSize = 5.0;
        public  double dUHPLCPartSize = 2.0;

        public double dHPLCFlowRate = 1.0;
        public double dUHPLCFlowRate = 0.0;

        public  double dHPLCInjVolume = 10.0;
        public  double dUHPLCInjVolume = 0.0;

        /// <summary>
        /// Each pressure is kept twice: in bar (the ...Bar fields) and in the unit selected by
        /// iPressureUnitIndex (dHPLCPressure, dUHPLCPressure).
        /// </summary>
        public double dHPLCPressureBar = 100.0;
        public double dUHPLCPressureBar = 0.0;
        public double dHPLCPressure = 100.0;
        public double dUHPLCPressure = 0.0;
        /// <summary>
        /// Shared display-unit index for both pressures. The casts to ePressureUnits assume the
        /// enum follows the order of sPressureUnits; it starts at bar.
        /// </summary>
        public int iPressureUnitIndex  = (int)ePressureUnits.ePressUnits_Bar;

        /// <summary>
        /// The array order fixes each unit's index: 0 psi, 1 bar, 2 MPa.
        /// </summary>
        public static string[] sPressureUnits = { "psi", "bar", "MPa" };
        /// <summary>
        /// Linear search with exact, case-sensitive comparison; an unknown string returns 0, which
        /// is psi.
        /// </summary>
        public static int GetPressUnitsIndex(string sPressUnits)
        {
            for(int i = 0; i < sPressureUnits.GetLength(0); i++ )
            {
                if( sPressUnits == sPressureUnits[i])
                {
                    return i;
                }
            }
            return 0;
        }
        /// <summary>
        /// An index outside the array falls back to the first entry, psi, instead of throwing.
        /// </summary>
        public static string GetPressUnitsString(int iInd)
        {
            if(iInd < 0 || iInd >= sPressureUnits.GetLength(0))
            {
                return sPressureUnits[0];
            }
            return sPressureUnits[iInd];
        }
        /// <summary>
        /// Bar is the base unit: MPa is multiplied by 10 and psi is divided by the psi-per-bar
        /// factor, so 145.037744 psi gives 10 bar. An enum value with no case gives 0.
        /// </summary>
        public static double PressureToBase(double dPressure, ePressureUnits PUnitsFrom)
        {
            switch(PUnitsFrom)
            {
                case ePressureUnits.ePressUnits_MPa:
                    return dPressure * 10.0;
                case ePressureUnits.ePressUnits_Bar:
                    return dPressure;
                case ePressureUnits.ePressUnits_Psi:
                    return dPressure / 14.5037744;
            }
            return 0.0;
        }
        /// <summary>
        /// Inverse of PressureToBase: 10 bar gives 1 MPa or 145.037744 psi, and an unmatched unit
        /// gives 0.
        /// </summary>
        public static double PressureFromBase(double dPressureBar, ePressureUnits PUnitsTo)
        {
            switch (PUnitsTo)
            {
                case ePressureUnits.ePressUnits_MPa:
                    return dPressureBar / 10.0;
                case ePressureUnits.ePressUnits_Bar:
                    return dPressureBar;
                case ePressureUnits.ePressUnits_Psi:
                    return dPressureBar * 14.5037744;
            }
            return 0.0;
        }
        /// <summary>
        /// Going through bar lets any pair of units work. For example, 1 MPa becomes 10 bar and
        /// then 145.037744 psi.
        /// </summary>
        public static double ConvertPressure(double dPressureFrom, ePressureUnits PUnitsFrom, ePressureUnits PUnitsTo)
        {
            double dPressureBar = PressureToBase(dPressureFrom, PUnitsFrom);
            return PressureFromBase(dPressureBar, PUnitsTo);
        }
        

        /// <summary>
        /// GetVoidVolumes recomputes both dwell volumes from column geometry on every RefreshAll,
        /// so the 1.2 start value lasts only until the first refresh.
        /// </summary>
        public double dHPLCDwellVolume = 1.2;
        public  double dUHPLCDwellVolume = 0.0;

        public  double dHPLCRunTime = 20.0;
        public  double dUHPLCRunTime = 0.0;

        /// <summary>
        /// GetEquilibrationTime only tests this for being greater than zero; at 0 it sets both
        /// equilibration times to 0.
        /// </summary>
        public int iHPLCGradientSteps = 0;
        public  double dHPLCEquilibrationTime = 0.0;
        public double dUHPLCEquilibrationTime = 0.0;

        public int iHPLCSamples = 1;
        public int iUHPLCSamples = 1;

        /// <summary>
        /// UpdateUsageData writes these totals, shown in ml, min and µl by their getters.
        /// </summary>
        public double dHPLCEluentUsage;
        public double dHPLCTimeUsage;
        public double dHPLCSampleUsage;

        public double dUHPLCEluentUsage;
        public double dUHPLCTimeUsage;
        public double dUHPLCSampleUsage;

        /// <summary>
        /// Whole-percent savings of UHPLC over HPLC, set by UpdateUsageData.
        /// </summary>
        public int iEluentSaving;
        public int iTimeSaving;
        public int iSampleSaving;

        /// <summary>
        /// Ratio of UHPLC to HPLC column length, set at the end of RefreshAll, or 0.2 when either
        /// length is not positive. GPLine multiplies peak widths by it and divides peak heights by
        /// it.
        /// </summary>
        public double dFactorK;

        /// <summary>
        /// Both unit strings start as bar. The HPLC one is read only by the HPLCPressureUnit setter
        /// to convert an entered pressure.
        /// </summary>
        private string sHPLCPressureUnit = sPressureUnits[(int)ePressureUnits.ePressUnits_Bar];
        public string sUHPLCPressureUnit = sPressureUnits[(int)ePressureUnits.ePressUnits_Bar];
        // value access 
        #region
        public string HPLCColLen
        {
            // Getters format with the current culture. Setters go through CommonTryParse, so only
            // a positive number is stored, and only then does it trigger RefreshAll.
            get { return string.Format("{0:F1}", dHPLCColLen); }
            set { CommonTryParse(value, ref dHPLCColLen); }
        }
        public  string UHPLCColLen
        {
            get { return string.Format("{0:F1}", dUHPLCColLen); }
            set { CommonTryParse(value, ref dUHPLCColLen); }
        }
        public  string HPLCColID
        {
            get { return string.Format("{0:F1}", dHPLCColID); }
            set { CommonTryParse(value, ref dHPLCColID); }
        }
        public  string UHPLCColID
        {
            get { return string.Format("{0:F1}", dUHPLCColID); }
            set { CommonTryParse(value, ref dUHPLCColID); }
        }
        public  string HPLCPartSize
        {
            get { return string.Format("{0:F1}", dHPLCPartSize); }
            set { CommonTryParse(value, ref dHPLCPartSize); }
        }
        public  string UHPLCPartSize
        {
            get { return string.Format("{0:F1}", dUHPLCPartSize); }
            set { CommonTryParse(value, ref dUHPLCPartSize); }
        }
        public string HPLCFlowRate
        {
            // Flow rates show two decimals; the default derived UHPLC flow of about 0.4726
            // displays as 0.47.
            get { return string.Format("{0:F2}", dHPLCFlowRate); }
            set { CommonTryParse(value, ref dHPLCFlowRate); }
        }
        public  string UHPLCFlowRate
        {
            get { return string.Format("{0:F2}", dUHPLCFlowRate); }
            set { CommonTryParse(value, ref dUHPLCFlowRate); }
        }

        public  string HPLCInjVolume
        {
            get { return string.Format("{0:F1}", dHPLCInjVolume); }
            set { CommonTryParse(value, ref dHPLCInjVolume); }
        }
        public  string UHPLCInjVolume
        {
            get { return string.Format("{0:F1}", dUHPLCInjVolume); }
            set { CommonTryParse(value, ref dUHPLCInjVolume); }
        }
        public string HPLCPressure
        {
            // This stores the pressure in the display unit only; the bar fields keep their values
            // until the unit-index or HPLC-unit setter recomputes them.
            get { return string.Format("{0:F1}", dHPLCPressure); }
            set {
                CommonTryParse(value, ref dHPLCPressure);
            }
        }
        public  string UHPLCPressure
        {
            get { return string.Format("{0:F1}", dUHPLCPressure); }
            set {
                CommonTryParse(value, ref dUHPLCPressure);
            }
        }
        public int PressureUnitIndex
        {
            get { return iPressureUnitIndex; }
            // Converts both stored pressures from the old index to the new one before the index
            // changes, then recomputes the bar values. For example, 100 bar becomes about 1450.4
            // psi when the index goes from 1 to 0. It does not call RefreshAll.
            set { dHPLCPressure = ConvertPressure(dHPLCPressure,
                (ePressureUnits)iPressureUnitIndex, (ePressureUnits)value);
                    dUHPLCPressure = ConvertPressure(dUHPLCPressure,
                (ePressureUnits)iPressureUnitIndex, (ePressureUnits)value);
                iPressureUnitIndex = value;
                dHPLCPressureBar = PressureToBase(dHPLCPressure, (ePressureUnits)iPressureUnitIndex);
                dUHPLCPressureBar = PressureToBase(dUHPLCPressure, (ePressureUnits)iPressureUnitIndex);
                NotifyPropertyChanged("PressureUnitIndex");
            }
        }
        public string HPLCPressureUnit
        {
            // Both unit getters report the shared display unit, not the stored unit strings.
            get { return sPressureUnits[iPressureUnitIndex]; }
            set {
                // The current HPLC number is reread as a value in the given unit, converted to bar
                // and then to the display unit, and the UHPLC pressure is recomputed. With bar
                // displayed, 100 set as "MPa" becomes 1000.
                sHPLCPressureUnit = value;
                dHPLCPressureBar = PressureToBase(dHPLCPressure, (ePressureUnits)GetPressUnitsIndex(sHPLCPressureUnit));
                dHPLCPressure = ConvertPressure(dHPLCPressureBar, ePressureUnits.ePressUnits_Bar,
                        (ePressureUnits)iPressureUnitIndex);
                GetNewPressure();
            }
        }
        public string UHPLCPressureUnit
        {
            get { return sPressureUnits[iPressureUnitIndex]; }
            // Only stores the string; no pressure is converted.
            set { sUHPLCPressureUnit = value; }
        }

        public  string HPLCDwellVolume
        {
            get { return string.Format("{0:F2}", dHPLCDwellVolume); }
            set { CommonTryParse(value, ref dHPLCDwellVolume); }
        }
        public  string UHPLCDwellVolume
        {
            get { return string.Format("{0:F2}", dUHPLCDwellVolume); }
            set { CommonTryParse(value, ref dUHPLCDwellVolume); }
        }


        public  string HPLCRunTime
        {
            get { return string.Format("{0:F1}", dHPLCRunTime); }
            set 
            { 
                // CommonTryParse has already refreshed when the input was accepted. This
                // notification fires either way, so a binding rereads the value that was kept.
                CommonTryParse(value, ref dHPLCRunTime);
                NotifyPropertyChanged("HPLCRunTime");
            }
        }
        public  string UHPLCRunTime
        {
            get { return string.Format("{0:F1}", dUHPLCRunTime); }
            set { CommonTryParse(value, ref dUHPLCRunTime); }
        }
        public int HPLCSamples
        {
            get { return iHPLCSamples; }
            // Zero and negative counts are ignored. An accepted count triggers RefreshAll, which
            // copies it to the UHPLC count.
            set { if (value > 0) { iHPLCSamples = value; RefreshAll(); } }
        }
        public int UHPLCSamples
        {
            get { return iUHPLCSamples; }
            // Stored without a refresh; GetNewSamplesNumber replaces it with the HPLC count on the
            // next RefreshAll.
            set { iUHPLCSamples = value; }
        }
        public string HPLCEquilibrationTime
        {
            get { return string.Format("{0:F2}", dHPLCEquilibrationTime); }
            set { CommonTryParse(value, ref dHPLCEquilibrationTime); }
        }
        public string UHPLCEquilibrationTime
        {
            get { return string.Format("{0:F2}", dUHPLCEquilibrationTime); }
            set { CommonTryParse(value, ref dUHPLCEquilibrationTime); }
        }

        public  string HPLCEluentUsage
        {
            get { return string.Format("{0:F1} ml", dHPLCEluentUsage); }
            // These are output values: text that does not parse stores 0, and UpdateUsageData
            // overwrites the value on the next refresh.
            set { if (double.TryParse(value, out dHPLCEluentUsage) == false) { dHPLCEluentUsage = 0.0; }; }
        }
        public  string HPLCTimeUsage
        {
            get { return string.Format("{0:F1} min", dHPLCTimeUsage); }
            set { if (double.TryParse(value, out dHPLCTimeUsage) == false) { dHPLCTimeUsage = 0.0; }; }
        }
        public  string HPLCSampleUsage
        {
            get { return string.Format("{0:F1}  µl", dHPLCSampleUsage); }
            set { if (double.TryParse(value, out dHPLCSampleUsage) == false) { dHPLCSampleUsage = 0.0; }; }
        }
        public  string UHPLCEluentUsage
        {
            get { return string.Format("{0:F1}  ml", dUHPLCEluentUsage); }
            set { if (double.TryParse(value, out dUHPLCEluentUsage) == false) { dUHPLCEluentUsage = 0.0; }; }
        }
        public  string UHPLCTimeUsage
        {
            get { return string.Format("{0:F1}  min", dUHPLCTimeUsage); }
            set { if (double.TryParse(value, out dUHPLCTimeUsage) == false) { dUHPLCTimeUsage = 0.0; }; }
        }
        public  string UHPLCSampleUsage
        {
            get { return string.Format("{0:F1}  µl", dUHPLCSampleUsage); }
            set { if (double.TryParse(value, out dUHPLCSampleUsage) == false) { dUHPLCSampleUsage = 0.0; }; }
        }
        public  string EluentSaving
        {
            // Savings are shown as whole percent and are negative when the UHPLC total is larger.
            get { return string.Format("Saving: {0} %", iEluentSaving); }
            set { if (int.TryParse(value, out iEluentSaving) == false) { iEluentSaving = 0; }; }
        }
        public  string TimeSaving
        {
            get { return string.Format("Saving: {0} %", iTimeSaving); }
            set { if (int.TryParse(value, out iTimeSaving) == false) { iTimeSaving = 0; }; }
        }
        public  string SampleSaving
        {
            get { return string.Format("Saving: {0} %", iSampleSaving); }
            set { if (int.TryParse(value, out iSampleSaving) == false) { iSampleSaving = 0; }; }
        }
        #endregion

        /// <summary>
        /// Parses with the current culture. Text that does not parse, zero or a negative value
        /// leaves outResult unchanged and skips the refresh.
        /// </summary>
        public void CommonTryParse(string newValue, ref double outResult)
        {
            double dValueNew = 0.0;
            if (double.TryParse(newValue, out dValueNew))
            {
                if (dValueNew > 0.0)
                {
                    outResult = dValueNew;
                    RefreshAll();
                }
            }
        }
        public void GetNewColumnGeometry()
        {
            // A user-edited UHPLC length is kept, and no notification is raised in that case.
            if( m_bUHPLCColLenEdited )
            {
                return;
            }
            // Length scales with the particle-size ratio, so the ratio of length to particle size
            // is kept: 250 with particle sizes 5 and 2 gives 100.
            dUHPLCColLen = dHPLCPartSize > 0.0 ? dHPLCColLen * (dUHPLCPartSize / dHPLCPartSize) : 0.0;
            // The result snaps to the nearest standard length and is clamped to 10–300. A tie goes
            // to the longer length, so 75 becomes 100. Only the snapped length is announced.
            int[] iStandardLens = { 10, 20, 30, 50, 100, 125, 150, 250, 300 };
            if (dUHPLCColLen <= iStandardLens[0])
            {
                dUHPLCColLen = iStandardLens[0];
            }
            else if (dUHPLCColLen >= iStandardLens[iStandardLens.Length - 1])
            {
                dUHPLCColLen = iStandardLens[iStandardLens.Length - 1];
            }

            // An exact standard value matches no interval or lands on its upper bound, so it stays
            // as it is; 120 lies between 100 and 125, is closer to 125, and becomes 125.
            for (int i = 0; i < iStandardLens.Length - 1; ++i)
            {
                if (iStandardLens[i] < dUHPLCColLen && dUHPLCColLen <= iStandardLens[i + 1])
                {
                    if (Math.Abs(iStandardLens[i] - dUHPLCColLen) < Math.Abs(iStandardLens[i + 1] - dUHPLCColLen))
                    {
                        dUHPLCColLen = iStandardLens[i];
                        break;
                    }
                    dUHPLCColLen = iStandardLens[i + 1];
                    break;
                }
            }
            NotifyPropertyChanged("UHPLCColLen");
        }
        public void GetNewFlowRate()
        {
            if (m_bUHPLCColLenEdited)
            {
                return;
            }
            // Flow scales with the square of the diameter ratio and the inverse of the
            // particle-size ratio: 1.0 at 4.6 and 5 becomes 1.0 × 4/21.16 × 5/2 ≈ 0.4726 at 2.0
            // and 2. The two values checked here are the divisors.
            if (dHPLCColID > 0.0 && dUHPLCPartSize > 0.0)
            {
                dUHPLCFlowRate = dHPLCFlowRate * (dUHPLCColID * dUHPLCColID) / (dHPLCColID * dHPLCColID) * (dHPLCPartSize / dUHPLCPartSize);
            }
            else
            {
                dUHPLCFlowRate = 0.0;
            }
            NotifyPropertyChanged("UHPLCFlowRate");
        }
        public void GetNewPressure()
        {
            // If any guard value is not positive, the UHPLC pressure is 0. Otherwise pressure
            // scales with length times flow and with the square of the ratio of particle size
            // times diameter. The defaults give 100 × (100 × 0.4726)/(250 × 1) × (23/4)² = 625 in
            // the display unit.
            if (dHPLCColID > 0.0 && dHPLCFlowRate > 0.0 && dUHPLCPartSize > 0.0 && dUHPLCColID > 0.0)
            {
                dUHPLCPressure = dHPLCPressure
                    * (dUHPLCColLen * dUHPLCFlowRate)
                    / (dHPLCColLen * dHPLCFlowRate)
                    * ((dHPLCPartSize * dHPLCColID) / (dUHPLCPartSize * dUHPLCColID)) * ((dHPLCPartSize * dHPLCColID) / (dUHPLCPartSize * dUHPLCColID));
            }
            else
            {
                dUHPLCPressure = 0.0;
            }
            NotifyPropertyChanged("UHPLCPressure");
        }
        public void GetNewInjVolume()
        {
            if (dHPLCColID > 0.0 && dHPLCColLen > 0.0)
            {
                // Scales with cross-section and length, that is, with column volume: 10 × 4/21.16
                // × 100/250 ≈ 0.756 with the defaults.
                dUHPLCInjVolume = dHPLCInjVolume * (dUHPLCColID * dUHPLCColID) / (dHPLCColID * dHPLCColID) * (dUHPLCColLen / dHPLCColLen);
            }
            else
            {
                dUHPLCInjVolume = 0.0;
            }
            NotifyPropertyChanged("UHPLCInjVolume");
        }
        public void GetNewSamplesNumber()
        {
            // After a refresh the UHPLC sample count always equals the HPLC one.
            iUHPLCSamples = iHPLCSamples;
            NotifyPropertyChanged("UHPLCSamples");
        }
        public void GetVoidVolumes()
        {
            // Each dwell volume is proportional to diameter squared times length, divided by 1000.
            // The HPLC value is rewritten as well, but only the UHPLC change is announced.
            dHPLCDwellVolume = 2.1352 * (dHPLCColID * dHPLCColID) / 4.0 * dHPLCColLen / 1000.0;
            dUHPLCDwellVolume = 2.1352 * (dUHPLCColID * dUHPLCColID) / 4.0 * dUHPLCColLen / 1000.0;
            NotifyPropertyChanged("UHPLCDwellVolume");
        }
        public void GetNewRunTime()
        {
            dUHPLCRunTime = GetNewRunTime(dHPLCRunTime);
            NotifyPropertyChanged("UHPLCRunTime");
        }
        /// <summary>
        /// Scales a time by the UHPLC-to-HPLC dwell ratio and the HPLC-to-UHPLC flow ratio, and
        /// returns 0 when the UHPLC dwell or flow is not positive. With the defaults the dwell
        /// ratio is about 0.0756 and the flow ratio about 2.116, so 20 minutes becomes 3.2. GPLine
        /// and GPLines also call it for retention times and as a per-minute factor.
        /// </summary>
        public double GetNewRunTime(double dRunTimeMin)
        {
            double dNewRunTimeMin = 0.0;
            if (dUHPLCDwellVolume > 0.0 && dUHPLCFlowRate > 0.0)
            {
                dNewRunTimeMin = dRunTimeMin * (dUHPLCDwellVolume / dHPLCDwellVolume) * (dHPLCFlowRate / dUHPLCFlowRate);
            }
            else
            {
                dNewRunTimeMin = 0.0;
            }
            return dNewRunTimeMin;
        }
        public void UpdateUsageData()
        {
            //HPLC usage data:
            double dHPLCAnalysisTimeMin = dHPLCRunTime + dHPLCEquilibrationTime;
            // Each analysis takes run time plus equilibration time. Eluent is that time times
            // flow, time is that time alone, and sample is the injection volume, each multiplied
            // by the sample count.
            dHPLCEluentUsage = iHPLCSamples * dHPLCAnalysisTimeMin * dHPLCFlowRate;
            dHPLCTimeUsage = iHPLCSamples * dHPLCAnalysisTimeMin;
            dHPLCSampleUsage = iHPLCSamples * dHPLCInjVolume;
            //UHPLC usage data:
            double dUHPLCAnalysisTimeMin = dUHPLCRunTime + dUHPLCEquilibrationTime;
            dUHPLCEluentUsage = iUHPLCSamples * dUHPLCAnalysisTimeMin * dUHPLCFlowRate;
            dUHPLCTimeUsage = iUHPLCSamples * dUHPLCAnalysisTimeMin;
            dUHPLCSampleUsage = iUHPLCSamples * dUHPLCInjVolume;
            //Calculation profit:
            iEluentSaving = dHPLCEluentUsage > 0.0 ? (int) Math.Round(100.0 * (dHPLCEluentUsage - dUHPLCEluentUsage) / dHPLCEluentUsage, MidpointRounding.AwayFromZero) : 0;
            iTimeSaving = dHPLCTimeUsage > 0.0 ? (int) Math.Round(100.0 * (dHPLCTimeUsage - dUHPLCTimeUsage) / dHPLCTimeUsage, MidpointRounding.AwayFromZero) : 0;
            iSampleSaving = dHPLCSampleUsage > 0.0 ? (int) Math.Round(100.0 * (dHPLCSampleUsage - dUHPLCSampleUsage) / dHPLCSampleUsage, MidpointRounding.AwayFromZero) : 0;

            NotifyPropertyChanged("HPLCEluentUsage");
            NotifyPropertyChanged("HPLCTimeUsage");
            NotifyPropertyChanged("HPLCSampleUsage");

            NotifyPropertyChanged("UHPLCEluentUsage");
            NotifyPropertyChanged("UHPLCTimeUsage");
            NotifyPropertyChanged("UHPLCSampleUsage");

            NotifyPropertyChanged("EluentSaving");
            NotifyPropertyChanged("TimeSaving");
            NotifyPropertyChanged("SampleSaving");

        }
        public void GetEquilibrationTime()
        {
            // With gradient steps, equilibration takes ten dwell volumes at the flow rate: dwell
            // 0.3 at flow 0.5 gives 6. No notification is raised.
            if( iHPLCGradientSteps > 0)
            {
                if( dHPLCFlowRate > 0.0)
                {
                    dHPLCEquilibrationTime = 10.0 * dHPLCDwellVolume / dHPLCFlowRate;
                }
                else
                {
                    dHPLCEquilibrationTime = 0.0;
                }
                if( dUHPLCFlowRate > 0.0)
                {
                    dUHPLCEquilibrationTime = 10.0 * dUHPLCDwellVolume / dUHPLCFlowRate;
                }
                else
                {
                    dUHPLCEquilibrationTime = 0.0;
                }
            }
            else
            {
                dHPLCEquilibrationTime = 0.0;
                dUHPLCEquilibrationTime = 0.0;
            }
        }

        /// <summary>
        /// Order matters. Pressure and injection volume need the new length and flow rate, dwell
        /// volumes need the new length, run time needs the dwell volumes and flow rate, and the usage
        /// totals need the equilibration times.
        /// </summary>
        public void RefreshAll()
        {
            GetNewColumnGeometry();
            GetNewFlowRate();
            GetNewPressure();
            GetNewInjVolume();
            GetNewSamplesNumber();
            GetVoidVolumes();
            GetNewRunTime();
            GetEquilibrationTime();
            UpdateUsageData();
            // With the defaults this is 100/250 = 0.4.
            dFactorK = (dHPLCColLen > 0.0 && dUHPLCColLen > 0.0) ? (dUHPLCColLen / dHPLCColLen) : 0.2;
        }
    }
}
