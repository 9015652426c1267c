using System;

namespace AutoPrinterReplace
{
    /// <summary>
    /// Sorts printer event IDs into ink, waste-ink, warning and fatal groups by fixed ID values and
    /// ranges.
    /// </summary>
    public static class ErrorTableParser
    {
        /// <summary>
        /// Judge Ink Error
        /// </summary>
        /// <remarks>
        /// Example　  
        ///   private void ShowJudgeInkError(int id)
        ///   {
        ///        if(ErrorTableParser.isInkError(id))
        ///        {
        ///          richInfo.DocumentText += "Bad Cartridge" + "<br>";
        ///          botton1.Text = "YES";
        ///          botton2.Text = "NO";
        ///        }
        ///    }
        /// </remarks>
        /// <param name="in_EventID">Error ID</param>
        /// <returns>bool</returns>
        public static bool IsInkError(int in_EventID)
        {
            //22202			Bad Cartridge
            //22203			Unusable Cartridge
            //22207			SmartCart-error
            //22208			SmartCart-NotInstall            
            if ((in_EventID == 22202) ||
                (in_EventID == 22203) ||
                (in_EventID == 22207) ||
                (in_EventID == 22208))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Judge Ink Warning
        /// </summary>
        /// <param name="in_EventID"></param>
        /// <returns></returns>
        public static bool IsInkWarning(int in_EventID)
        {
            //12201	Yellow ink low                          
            if (in_EventID == 12201)
            {
                return true;
            }            
            return false;
        }

        /// <summary>
        /// Judge Waste Ink Counter Error
        /// </summary>
        /// <param name="in_EventID"></param>
        /// <returns></returns>
        public static bool IsMntInkError(int in_EventID)
        {
            //22401		Waste Ink Counter Eror 
            //22402		Waste Ink Overflow
            //22403		Waste Ink Counter Eror

            if ((in_EventID == 22401) ||
                (in_EventID == 22402) ||
                (in_EventID == 22403) ||
                (in_EventID == 22404))
            {
                return true;
            }
            return false;
        }


        public static bool IsMntInkWarning(int in_EventID)
        {
            //12401		Waste Ink Full Warn    

            if (in_EventID == 12401)
            {
                return true;
            }
            return false;
        }

        public static bool IsWarning(int in_EventID)
        {
            // Warnings are IDs from 10000 up to 19999. Errors start at 20000 and are not counted
            // as warnings.
            if ((in_EventID >= (int)ERRORLEVEL.ERRORLEVEL_WARNING) &&
                (in_EventID < (int)ERRORLEVEL.ERRORLEVEL_ERROR))
            {
                return true;
            }
            return false;
        }

        public static bool IsFatalError(int in_EventID)
        {
            // Any ID of 30000 or more counts as fatal, with no upper bound.
            if (in_EventID >= (int)ERRORLEVEL.ERRORLEVEL_FATAL)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Converts Unix seconds to local time. For example, 86400 becomes 1970-01-02 00:00 UTC
        /// before the local-time conversion.
        /// </summary>
        public static DateTime getTime(long time)
        {
            DateTime result = new DateTime(1970, 1, 1, 0, 0, 0);
            try
            {
                // A value out of the DateTime range is swallowed, and the method returns the
                // 1970-01-01 start value.
                result = result.AddSeconds(time).ToLocalTime();
            }
            catch
            {
                //no operation
            }
            return result;
        }

        enum ERRORLEVEL
        {
            ERRORLEVEL_WARNING = 10000,
            ERRORLEVEL_ERROR = 20000,
            ERRORLEVEL_FATAL = 30000
        }
    }
}
