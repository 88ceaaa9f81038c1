/*
 * Writes a diagnostic text log through the Visual Basic Log class. The log is configured once from
 * application settings and filtered by a numeric output level. SetLog must run first with a true
 * flag; until then every WriteLog call returns without writing. SetLog reads each setting, writes
 * a default back when one is missing, and keeps the writer in static state that every caller
 * shares. WriteLog builds one line from a timestamp, the calling class and method, the message and
 * name=value pairs, then checks the file size before writing. When the file nears its limit,
 * RenameFiles shifts older copies up one suffix and the live file becomes .1.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Text;
using VelleVik.Util;
using Microsoft.VisualBasic.Logging;
using VelleVik.Common;
using System.Windows.Forms;

namespace VelleVik.Util
{
    class TraceUtil
    {
        /// <summary>
        /// Created only by SetLog(true); every other method relies on it once adminFlag is true.
        /// </summary>
        private static Log logObj = null;
        /// <summary>
        /// Gate for all logging: it stays false unless SetLog receives true, and WriteLog returns
        /// at once while it is false.
        /// </summary>
        private static bool adminFlag = false;
        private static string methodStart = "Method Start";
        private static string methodEnd = "Method End";
        private static string inparam = "Inparam(s) : ";
        private static string outparam = "Outparam(s) : ";
        private static string noExportColumn = "Column(s) necessary for the total are not output";
        /// <summary>
        /// Level that WriteLog filters on, copied from the TraceSource switch once SetLog has set it.
        /// </summary>
        private static SourceLevels switchLevel;

        public static string NoExportColumn
        {
            get
            {
                return noExportColumn;
            }
        }

        public static string MethodStart
        {
            get
            {
                return methodStart;
            }
        }

        public static string MethodEnd
        {
            get
            {
                return methodEnd;
            }
        }

        public static string Inparam
        {
            get
            {
                return inparam;
            }
        }

        public static string Outparam
        {
            get
            {
                return outparam;
            }
        }

        /// <summary>
        /// Set Log
        /// </summary>
        /// <param name="adminFlag"></param>
        public static void SetLog(bool adminFlag)
        {
            try
            {
                // With a false flag nothing is configured, so the log stays off for the whole run.
                if (adminFlag)
                {
                    TraceUtil.adminFlag = true;
                    logObj = new Log();
                    String strValue = null;
                    
                    // Output destination of the log file
                    strValue = FileUtil.GetAppConfig("Location", false);
                    // When no location is stored, the log goes beside the executable and that path
                    // is saved so later runs read it back.
                    if (String.IsNullOrEmpty(strValue))
                    {
                        logObj.DefaultFileLogWriter.Location = LogFileLocation.ExecutableDirectory;
                        FileUtil.WriteAppConfig("Location", FileUtil.ExePath, false);
                    }
                    else
                    {
                        logObj.DefaultFileLogWriter.Location = LogFileLocation.Custom;
                        logObj.DefaultFileLogWriter.CustomLocation = strValue;
                    }

                    // The name of the log file
                    strValue = FileUtil.GetAppConfig("BaseFileName", false);
                    // The default base name is saved back the same way as the location.
                    if (String.IsNullOrEmpty(strValue))
                    {
                        string strBaseFileName = "VelleVik";
                        logObj.DefaultFileLogWriter.BaseFileName = strBaseFileName;
                        FileUtil.WriteAppConfig("BaseFileName", strBaseFileName, false);
                    }
                    else
                    {
                        logObj.DefaultFileLogWriter.BaseFileName = strValue;
                    }

                    // Maximum size of the log file
                    strValue = FileUtil.GetAppConfig("MaxFileSize", false);
                    // A missing size defaults to 1000000 bytes and is saved back.
                    if (String.IsNullOrEmpty(strValue))
                    {
                        logObj.DefaultFileLogWriter.MaxFileSize = 1000000;
                        FileUtil.WriteAppConfig("MaxFileSize", "1000000", false);
                    }
                    else
                    {
                        // If the value in the file is other than 1000-5000000, the error is caused.
                        int intMaxFileSize = int.Parse(strValue);
                        if (intMaxFileSize < 1000 || intMaxFileSize > 5000000)
                        {
                            throw new MyApplicationException("0002");
                        }
                        // The value is parsed again as long for the writer; it has already passed
                        // the int range check above.
                        logObj.DefaultFileLogWriter.MaxFileSize = long.Parse(strValue);
                    }

                    // The item separator of the log
                    strValue = FileUtil.GetAppConfig("Delimiter", false);
                    if (String.IsNullOrEmpty(strValue))
                    {
                        logObj.DefaultFileLogWriter.Delimiter = ",";
                        FileUtil.WriteAppConfig("Delimiter", ",", false);
                    }
                    else
                    {
                        logObj.DefaultFileLogWriter.Delimiter = strValue;
                    }

                    // Output level
                    strValue = FileUtil.GetAppConfig("SwitchLevel", false);
                    // When the level is missing, this run uses Warning and "2", its number, is
                    // stored in the settings.
                    if (String.IsNullOrEmpty(strValue))
                    {
                        logObj.TraceSource.Switch.Level = SourceLevels.Warning;
                        FileUtil.WriteAppConfig("SwitchLevel", "2", false);
                    }
                    else
                    {
                        try
                        {
                            int intStrValue = int.Parse(strValue);
                            // Mapping: 0 Off, 1 Error, 2 Warning, 3 Information, 4 All; any other
                            // integer, such as 7, gives Warning.
                            switch (intStrValue)
                            {
                                case 0:
                                    logObj.TraceSource.Switch.Level = SourceLevels.Off;
                                    break;
                                case 1:
                                    logObj.TraceSource.Switch.Level = SourceLevels.Error;
                                    break;
                                case 2:
                                    logObj.TraceSource.Switch.Level = SourceLevels.Warning;
                                    break;
                                case 3:
                                    logObj.TraceSource.Switch.Level = SourceLevels.Information;
                                    break;
                                case 4:
                                    logObj.TraceSource.Switch.Level = SourceLevels.All;
                                    break;
                                default:
                                    logObj.TraceSource.Switch.Level = SourceLevels.Warning;
                                    break;
                            }
                        }
                        catch (FormatException)
                        {
                            // Non-numeric text such as "abc" sets Warning on the switch.
                            logObj.TraceSource.Switch.Level = SourceLevels.Warning;
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                    // Copied on every path so that WriteLog can filter on the static field without
                    // reading the switch.
                    switchLevel = logObj.TraceSource.Switch.Level;
                    // Each entry is flushed as it is written, so the size WriteLog reads from disk
                    // includes entries already logged.
                    logObj.DefaultFileLogWriter.AutoFlush = true;
                }
            }
            catch (MyApplicationException myEx)
            {
                // Settings errors are raised again as code "0002" with the original inside;
                // anything else becomes code "1000".
                throw new MyApplicationException("0002", myEx);
            }
            catch (Exception ex)
            {
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// Write Log
        /// </summary>
        /// <param name="traceEventType"></param>
        /// <param name="message"></param>
        /// <param name="paramNameValues"></param>
        public static void WriteLog(TraceEventType traceEventType, String message, params String[] paramNameValues)
        {
            try
            {
                // Nothing is logged until SetLog(true) has run.
                if (adminFlag)
                {
                    #region output level check
                    // Filter by switchLevel: Off drops everything, Error keeps only Error, Warning
                    // keeps Error and Warning, and Information drops only Verbose. Any other
                    // level, such as All, keeps everything. For example, at Warning an Information
                    // entry returns here unwritten.
                    if (switchLevel == SourceLevels.Off)
                    {
                        return;
                    }
                    if (switchLevel == SourceLevels.Error)
                    {
                        if (!(traceEventType == TraceEventType.Error))
                        {
                            return;
                        }
                    }
                    else if (switchLevel == SourceLevels.Warning)
                    {
                        if (!(traceEventType == TraceEventType.Error || traceEventType == TraceEventType.Warning))
                        {
                            return;
                        }
                    }
                    else if (switchLevel == SourceLevels.Information)
                    {
                        if (traceEventType == TraceEventType.Verbose)
                        {
                            return;
                        }
                    }
                    #endregion
                    String className;
                    String methodName;
                    String paramNameValue;

                    StackTrace st = new StackTrace(false);
                    // Frame 0 is WriteLog itself, so frame 1 is the method that called it; that
                    // method's type and name label the line.
                    StackFrame sf = st.GetFrame(1);
                    className = sf.GetMethod().ReflectedType.FullName;
                    methodName = sf.GetMethod().Name;
                    paramNameValue = Params(paramNameValues);
                    StringBuilder stringBuilder = new StringBuilder();
                    // Line layout: the timestamp with a trailing space, Class.Method, the
                    // configured delimiter, the message, then the pairs with no separator before
                    // them. For example: "... Ns.Form.Ctor,Inparam(s) : type=0".
                    stringBuilder.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff "));
                    stringBuilder.Append(className);
                    stringBuilder.Append(".");
                    stringBuilder.Append(methodName);
                    stringBuilder.Append(logObj.DefaultFileLogWriter.Delimiter);
                    stringBuilder.Append(message);
                    stringBuilder.Append(paramNameValue);

                    // The size is read from disk before every entry, not tracked in memory.
                    FileInfo fileInfo = new FileInfo(logObj.DefaultFileLogWriter.FullLogFileName);
                    long fileSize = fileInfo.Exists ? fileInfo.Length : 0;//Bytes

                    int blockSize = 4096;
                    int intFileSize = (int)fileSize;

                    // Rounds the size up to a whole number of 4096-byte blocks. 5000 bytes gives
                    // ((4999/4096)*4096)+4096 = 8192, exactly 4096 stays 4096, and 0 gives 4096
                    // because integer division truncates -1/4096 to 0. Writing goes on normally
                    // while this rounded size is below MaxFileSize.
                    int fileSizeAdaptedToBlockSize = (((intFileSize - 1) / blockSize) * blockSize) + blockSize;
                    if (fileSizeAdaptedToBlockSize < logObj.DefaultFileLogWriter.MaxFileSize)
                    {
                        logObj.WriteEntry(stringBuilder.ToString(), traceEventType);
                    }
                    else
                    {
                        // At or past the limit, older copies are shifted first so that this entry
                        // starts a new file under the base name.
                        RenameFiles();
                        logObj.WriteEntry(stringBuilder.ToString(), traceEventType);
                    }
                    stringBuilder = null;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                // Logging failures never reach the caller; they are shown instead as error "0018"
                // in a message box.
                String title = ResourceUtil.GetResourceString("ReportToolTitle", false);
                MessageUtil.ShowMessage("Message_18", ex, "0018", title, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adjust the log message to the key/value
        /// </summary>
        /// <param name="paramNameValue">key/value</param>
        /// <returns>adjusted log message</returns>
        public static String Params(params String[] paramNameValue)
        {
            // Create string concatenated key/value
            StringBuilder stringBuilder = new StringBuilder();
            // Reads the array as name/value pairs, so it needs an even length. ("a","1","b","2")
            // yields "a=1,b=2", and an empty array yields an empty string.
            for (int i = 0; i < paramNameValue.Length; i += 2)
            {
                stringBuilder.Append(paramNameValue[i]);
                stringBuilder.Append("=");
                stringBuilder.Append(paramNameValue[i + 1]);
                stringBuilder.Append(",");
            }
            // Drops the comma after the last pair.
            if (stringBuilder.Length >= 1)
            {
                stringBuilder.Remove(stringBuilder.Length - 1, 1);
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Keeps up to five old copies: it deletes .5, moves .4 to .5, .3 to .4, .2 to .3 and .1 to
        /// .2, then moves the live file to .1. Each pass swaps only the last suffix character,
        /// which works because every suffix is a single digit.
        /// </summary>
        private static void RenameFiles()
        {
            try
            {
                StringBuilder stringBeforeFile = new StringBuilder();
                StringBuilder stringAfterFile = new StringBuilder();
                stringBeforeFile.Append(logObj.DefaultFileLogWriter.FullLogFileName);
                stringAfterFile.Append(logObj.DefaultFileLogWriter.FullLogFileName);
                stringBeforeFile.Append(".4");
                stringAfterFile.Append(".5");
                // Deleting first frees the .5 name for the .4 move; File.Delete does not throw
                // when .5 is absent.
                File.Delete(stringAfterFile.ToString());
                int i = 3;
                int j = 4;
                while (i >= 0)
                {
                    RenameFiles(stringBeforeFile.ToString(), stringAfterFile.ToString());
                    stringBeforeFile.Remove(stringBeforeFile.Length - 1, 1);
                    stringAfterFile.Remove(stringAfterFile.Length - 1, 1);
                    stringBeforeFile.Append(i);
                    stringAfterFile.Append(j);
                    i--;
                    j--;
                }
                RenameFiles(logObj.DefaultFileLogWriter.FullLogFileName, stringAfterFile.ToString());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Moves one file only when it exists, so missing copies are skipped. The writer is closed
        /// before the move, so the next entry opens a new file under the base name. During the move
        /// the writer's base name points at "dammy" rather than the file being moved, and it is
        /// restored afterwards so later entries go to the usual name.
        /// </summary>
        private static void RenameFiles(string beforeFile, string afterFile)
        {
            String baseFileName = logObj.DefaultFileLogWriter.BaseFileName;
            logObj.DefaultFileLogWriter.BaseFileName = "dammy";
            logObj.DefaultFileLogWriter.Close();
            if (File.Exists(beforeFile))
            {
                File.Move(beforeFile, afterFile);
            }
            logObj.DefaultFileLogWriter.BaseFileName = baseFileName;
        }
    }
}
