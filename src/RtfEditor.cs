/*
 * Builds an RTF report from a template embedded in the assembly. The constructor splits the
 * template at the FirstHPLCRow marker: the text before it is kept unchanged, and only the rest is
 * searched and edited. The ReplaceValue overloads swap every occurrence of a placeholder code for
 * a value. InsertGradientRows replaces the text between the gradient markers with one row per
 * gradient line, built from two alternating row templates held as string resources. SaveReportAs
 * writes both parts joined together.
 */
using System;
using System.IO;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;

namespace UHPLCConverter
{
    class RtfEditor : IDisposable
    {
        /// <summary>
        /// Text before the FirstHPLCRow marker; it is written out first by SaveReportAs and is
        /// never edited.
        /// </summary>
        public string       strFirstPartOfBuffer;
        public string       strTemplateBuffer;
        private string		strOddRow;
        private string		strEvenRow;
        /// <summary>
        /// Split point measured in the full template; every later search index refers to the
        /// shortened strTemplateBuffer.
        /// </summary>
        private int		    _StartSearchPosition;

        /// <summary>
        /// For the same middle number, the HPLC code ends in _1, the UHPLC code in _2, the saving
        /// code in _3, and the unit code in _0.
        /// </summary>
        public static string _HPLCColumnLength          = "_0_1_1";
        public static string _HPLCColumnID              = "_0_2_1";
        public static string _HPLCParticleSize          = "_0_3_1";
        public static string _HPLCFlowRate              = "_0_4_1";
        public static string _HPLCPressure              = "_0_5_1";
        public static string _HPLCInjectionVolume       = "_0_6_1";
        public static string _HPLCRunTime               = "_0_7_1";
        public static string _HPLCColumnVoidVolume      = "_0_8_1";
        public static string _HPLCEquilibrationTime     = "_0_9_1";
        public static string _HPLCNumberOfSamples       = "_0_10_1";
        public static string _HPLCEluentUsage           = "_0_11_1";
        public static string _HPLCTimeUsage             = "_0_12_1";
        public static string _HPLCSampleUsage           = "_0_13_1";
        public static string _UHPLCColumnLength         = "_0_1_2";
        public static string _UHPLCColumnID             = "_0_2_2";
        public static string _UHPLCParticleSize         = "_0_3_2";
        public static string _UHPLCFlowRate             = "_0_4_2";
        public static string _UHPLCPressure             = "_0_5_2";
        public static string _UHPLCInjectionVolume      = "_0_6_2";
        public static string _UHPLCRunTime              = "_0_7_2";
        public static string _UHPLCColumnVoidVolume     = "_0_8_2";
        public static string _UHPLCEquilibrationTime    = "_0_9_2";
        public static string _UHPLCNumberOfSamples      = "_0_10_2";
        public static string _UHPLCEluentUsage          = "_0_11_2";
        public static string _UHPLCTimeUsage            = "_0_12_2";
        public static string _UHPLCSampleUsage          = "_0_13_2";
        public static string _SavingEluent              = "_0_11_3";
        public static string _SavingTime                = "_0_12_3";
        public static string _SavingSample              = "_0_13_3";
        public static string _PressureUnit              = "_0_5_0";
        public static string _GradientSteps             = "_0_15_0";
        public static string _GradientIndex             = "_1_1_0";
        public static string _GradientHPLCTime          = "_1_1_1";
        public static string _GradientHPLC_A            = "_1_1_2";
        public static string _GradientHPLC_B            = "_1_1_3";
        public static string _GradientUHPLCTime         = "_1_1_4";
        public static string _GradientUHPLC_A           = "_1_1_5";
        public static string _GradientUHPLC_B           = "_1_1_6";
        /// <summary>
        /// In RTF, a group starting with \* is an ignorable destination, so readers skip these
        /// markers in the saved report.
        /// </summary>
        static string _FirstGradientRow                 = @"{\*\FirstGradientRow}";
        static string _EndGradientRows                  = @"{\*\EndGradientRows}";
        static string _FirstHPLCRow                     = @"{\*\FirstHPLCRow}";
        static string _TemplateName                     = @"UHPLCConverter.Resources.Method Transfer Template.rtf";

        public RtfEditor()
        {
            Stream resStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(_TemplateName);
            StreamReader sr = new StreamReader(resStream);
            strTemplateBuffer = sr.ReadToEnd();
            resStream.Close();

            _StartSearchPosition = FindString(_FirstHPLCRow);

            // A template without the FirstHPLCRow marker cannot be split, so construction fails.
            if (_StartSearchPosition < 0)
            {
                throw (new Exception("Wrong template!"));
            }

            strFirstPartOfBuffer = strTemplateBuffer.Substring(0, _StartSearchPosition);
            strTemplateBuffer = strTemplateBuffer.Substring(_StartSearchPosition);
        }

        public int FindString(string searchStr)
        {
            // Returns -1 if the string is absent; positions are within strTemplateBuffer only.
            return strTemplateBuffer.IndexOf(searchStr);
        }

        public int ReplaceValue(string searchStr, string repValue)
        {
            // Replaces every occurrence and returns the new buffer length.
            strTemplateBuffer = strTemplateBuffer.Replace(searchStr, repValue);

            return strTemplateBuffer.Length;
        }

        public int ReplaceValue(string searchStr, double repValue)
        {
            // Uses one decimal by default, so 12.0 becomes "12.0".
            return ReplaceValue(searchStr, repValue, 1);
        }

        public int ReplaceValue(string searchStr, double repValue, int DecimalCount)
        {
            // Builds a format such as "{0:F2}", so 3.14159 becomes "3.14"; string.Format uses the
            // current culture's decimal separator.
            strTemplateBuffer = strTemplateBuffer.Replace(searchStr, string.Format("{0:F" + DecimalCount.ToString() + "}", repValue));

            return strTemplateBuffer.Length;
        }

        public int ReplaceValue(string searchStr, int repValue)
        {
            strTemplateBuffer = strTemplateBuffer.Replace(searchStr, repValue.ToString());

            return strTemplateBuffer.Length;
        }

        public void InsertGradientRows(GradientTable gradient)
        {
            // start is the first character after the start marker, and end is one before the end
            // marker. With the start marker at 100 (length 20) and the end marker at 150, start is
            // 120, end is 149, and characters 120 to 148 are removed.
            int startGradientRows   = FindString(_FirstGradientRow) + _FirstGradientRow.Length;
            int endGradientRows     = FindString(_EndGradientRows) - 1;

            if (startGradientRows < 0 || endGradientRows < startGradientRows)
            {
                // On a bad layout it only logs to the console and returns, leaving the buffer
                // unchanged.
                System.Console.WriteLine("Wrong template!");
                return;
            }

            strTemplateBuffer = strTemplateBuffer.Remove(startGradientRows, endGradientRows - startGradientRows);

            strOddRow = GetResourceString("OddRow");
            strEvenRow = GetResourceString("EvenRow");

            string strInsertRows = "";

            for (int i = 0; i < gradient.Count; i++)
            {
                double tHPLC = gradient[i].HPLCTime, tUHPLC = gradient[i].UHPLCTime;
                double A = gradient[i].GradientA, B = gradient[i].GradientB;
                string strTTRow = "";

                // Index 0, shown as row 1, uses the EvenRow template, and the templates alternate
                // from there.
                if (i % 2 == 0)
                {
                    strTTRow = strEvenRow;
                }
                else
                {
                    strTTRow = strOddRow;
                }

                // Row numbers in the report are 1-based.
                strTTRow = strTTRow.Replace(_GradientIndex, (i + 1).ToString());
                // "{0:F}" uses the current culture's default number of decimals.
                strTTRow = strTTRow.Replace(_GradientHPLCTime, string.Format("{0:F}", tHPLC)); 
                strTTRow = strTTRow.Replace(_GradientHPLC_A, A.ToString());
                strTTRow = strTTRow.Replace(_GradientHPLC_B, B.ToString());
                strTTRow = strTTRow.Replace(_GradientUHPLCTime, string.Format("{0:F}", tUHPLC)); 
                // The UHPLC columns repeat the HPLC percentages; only the times differ between the
                // two sides.
                strTTRow = strTTRow.Replace(_GradientUHPLC_A, A.ToString());
                strTTRow = strTTRow.Replace(_GradientUHPLC_B, B.ToString());

                strInsertRows = strInsertRows + strTTRow;
            }

            // All rows are inserted as one string at the point where the old row text was removed.
            strTemplateBuffer = strTemplateBuffer.Insert(startGradientRows, strInsertRows);
        }

        public void Dispose( )
        { 
        }

        public void SaveReportAs(string fileName)
        {
            System.IO.StreamWriter s = new System.IO.StreamWriter(fileName);
            // The unchanged prefix and the edited remainder are joined back into one full RTF
            // document.
            s.Write(strFirstPartOfBuffer + strTemplateBuffer);
            s.Close();
        }

        public static string GetResourceString(string resourceName)
        {
            // A new ResourceManager is created on each call, reading the same StringResources set
            // that the generated class uses.
            ResourceManager rm = new ResourceManager("UHPLCConverter.Resources.StringResources",  Assembly.GetExecutingAssembly());
            
            if (rm != null)
            {
                return rm.GetString(resourceName);
            }
            else
                return "";
        }
    }
}
