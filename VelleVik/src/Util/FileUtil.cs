/*
 * Reads and writes Windows INI settings through the kernel32 private-profile functions, and reads
 * and writes appSettings entries in the executable's configuration file, tracing entry, inputs,
 * outputs and exit through TraceUtil. Each wrapper makes one underlying call and turns any
 * exception into a new Exception whose message is "1000", with the cause kept as InnerException.
 * The two existence checks build on the int and string wrappers by reading the same key twice with
 * different defaults. The file-name constants and the full-path and ExePath statics are shared
 * state that this class only stores. No call order is required, because every method names its
 * file on each call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Configuration;

namespace VelleVik.Util
{
    /// <summary>
    /// All members are static, so the full-path fields and ExePath hold one value for the whole
    /// process.
    /// </summary>
    internal class FileUtil
    {
        /// <summary>プリンター一覧ファイル名 </summary>
        public const string PRINTER_GROUP_FILE = "PrnGrp.ini";
        /// <summary>利用者一覧ファイル名 </summary>
        public const string USER_GROUP_FILE = "UserGrp.ini";
        /// <summary>課金情報ファイル名 </summary>
        public const string COST_PROFILE_FILE = "VELROTROCostProfile.ini";
        /// <summary>換算設定ファイルファイル名 </summary>
        public const string EQUIVALENT_FILE = "VELROTROEquivalent.ini";
        /// <summary>既定情報ファイル名 </summary>
        public const string RESULT_DEFAULT_FILE = "VELROTROReportDefaultSetting.ini";
        /// <summary>充電情報ファイル名 </summary>
        public const string CHARGE_UNIT_FILE = "VelleVikUnit.ini";
        /// <summary>バージョン情報ファイル名 </summary>
        public const string VERSION_INFO_FILE = "VelleVik.ver";
       
        
        /// <summary>プリンター一覧ファイルフルパス </summary>
        public static string PRINTER_GROUP_FILE_FULLPATH = "";
        /// <summary>利用者一覧ファイルフルパス </summary>
        public static string USER_GROUP_FILE_FULLPATH = "";
        /// <summary>換算設定ファイルフルパス </summary>
        public static string EQUIVALENT_FILE_FULLPATH = "";

        /// <summary>バッファサイズ </summary>
        private const int BUFFER_SIZE = 1024;
        private static string exePath;

        /// <summary>
        /// Stores and returns the value unchanged, without validation; it is null until assigned.
        /// </summary>
        public static string ExePath
        {
            get { return exePath; }
            set { exePath = value; }
        }

        /// <summary>
        /// These imports set no CharSet, so the ANSI forms of the functions are used. A file name
        /// given without a directory, such as PRINTER_GROUP_FILE on its own, is looked up by
        /// Windows in the Windows directory rather than beside ExePath.
        /// </summary>
        [DllImport("KERNEL32.DLL")]
        public static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName,
                                                 string lpDefault, System.Text.StringBuilder lpReturnedString,
                                                 uint nSize, string lpFileName);

        [DllImport("KERNEL32.DLL")]
        public static extern uint GetPrivateProfileInt(string lpAppName, string lpKeyName,
                                                 int nDefault, string lpFileName);

        [DllImport("KERNEL32.DLL")]
        public static extern uint WritePrivateProfileString(string lpAppName, string lpKeyName,
                                                    string lpString, string lpFileName);

        /// <summary>
        /// Bound to the ANSI entry point with a byte buffer, so the null separators between section
        /// names reach managed code intact. A StringBuilder result would stop at the first null.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringA")]
        public static extern uint GetPrivateProfileStringByByteArray(string lpAppName, string lpKeyName,
                                                 string lpDefault, byte[] lpReturnedString,
                                                 uint nSize, string lpFileName);

        /// <summary>
        /// Returns every section name in iniFile, or null when the API copies nothing, for example
        /// when the file is missing or has no sections.
        /// </summary>
        public static string[] WrapperGetPrivateProfileStringA(string iniFile)
        {

            try
            {
                TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.Inparam, "iniFile", iniFile);

                // A 16 KB buffer; a longer section list comes back cut off at the buffer size.
                byte[] data = new byte[1024 * 16];
                string[] returnValue = null;
                // With both section and key null, the API fills data with the section names, each
                // followed by a null, plus one final null. The count it returns leaves out that
                // final null.
                uint ret = GetPrivateProfileStringByByteArray(null, null, "default", data, (uint)data.Length, iniFile);
                // Worked example: sections A and B give the bytes A,0,B,0,0 and ret = 4. Decoding
                // ret-1 = 3 bytes gives "A\0B", and splitting on the single '\0' in new char[1]
                // gives {"A","B"}. Encoding.Default is the system ANSI code page, which matches
                // the A entry point.
                if (ret > 0)
                {
                    //ここにくるまで日本語化け
                    string outData = System.Text.Encoding.Default.GetString(data, 0, (int)ret - 1);
                    //ここから日本語OK
                    returnValue = outData.Split(new char[1]);
                    // The log shows the decoded text before splitting, with its separators still
                    // in place.
                    TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.Outparam + outData + "(before split)");
                }
                TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.MethodEnd);

                // Still null when ret was 0, so callers must test for null before indexing.
                return returnValue;

            }
            catch (System.Exception e)
            {
                // Every failure is logged and rethrown as Exception("1000") with the original as
                // InnerException. The same pattern is used in the other wrappers.
                TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Error, e.ToString());
                // 沿えての例外を捕らえた場合は取得しに失敗したと例外をthrow
                throw new Exception("1000", e);
            }

        }

        /// <summary>
        /// PrivateProfile取得(文字列)ユーティリティ
        /// </summary>
        /// <param name="section">取得対象セクション</param>
        /// <param name="key">キー</param>
        /// <param name="defaultValue">キーが取得できない場合のデフォルト</param>
        /// <param name="iniFile">iniファイル名</param>
        /// <returns>Keyに該当する値(文字)</returns>
        public static string WrapperGetPrivateProfileString(string section,
                                                            string key,
                                                            string defaultValue,
                                                            string iniFile)
        {
            try
            {
                TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.Inparam,
                                                                               "section", section,
                                                                               "key", key,
                                                                               "defaultValue", defaultValue,
                                                                               "iniFile", iniFile);

                // The value is read into a 1024-character StringBuilder. Longer values are cut to
                // fit, and the count the API returns is not used. A missing section or key yields
                // defaultValue.
                string value = null;
                //Winapi用引数の調整
                StringBuilder valueString = new StringBuilder(BUFFER_SIZE);

                //WindowsAPIを呼出す。
                GetPrivateProfileString(section, key, defaultValue, valueString, BUFFER_SIZE, iniFile);

                //stringに変換
                value = valueString.ToString();
                // Clears only the local reference; value already holds its own string.
                valueString = null;

                TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.Outparam + value);
                TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.MethodEnd);

                return value;

            }
            catch (System.Exception e)
            {
                TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Error, e.ToString());
                // 沿えての例外を捕らえた場合は取得しに失敗したと例外をthrow
                throw new Exception("1000", e);
            }

        }




        /// <summary>
        /// PrivateProfile取得(数値)ユーティリティ
        /// </summary>
        /// <param name="section">取得対象セクション</param>
        /// <param name="key">キー</param>
        /// <param name="defaultValue">キーが取得できない場合のデフォルト</param>
        /// <param name="iniFile">iniファイル名</param>
        /// <returns>Keyに該当する値(数値)</returns>
        public static int WrapperGetPrivateProfileInt(string section,
                                                            string key,
                                                            int defaultValue,
                                                            string iniFile)
        {
            try
            {
                // The result of GetPrivateProfileInt is cast from uint to int. A missing section
                // or key yields defaultValue, which is what the integer existence check depends
                // on.
                int value = 0;

                TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, "Inparam : ",
                                                                               "section", section,
                                                                               "key", key,
                                                                               "defaultValue", defaultValue.ToString(),
                                                                               "iniFile", iniFile);

                //WindowAPIを呼ぶ
                value = (int)GetPrivateProfileInt(section, key, defaultValue, iniFile);

                TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, "Outparam : " + value);
                TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.MethodEnd);

                return value;
            }
            catch (System.Exception e)
            {
                TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Error, e.ToString());
                // 沿えての例外を捕らえた場合は取得しに失敗したと例外をthrow
                throw new Exception("1000", e);
            }

        }

        /// <summary>
        /// Writes through WritePrivateProfileString. By that API's rules, a null value deletes the
        /// key and a null key deletes the whole section.
        /// </summary>
        public static void WrapperWritePrivateProfileString(string section,
                                                            string key,
                                                            string value,
                                                            string iniFile)
        {
            try
            {
                TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, "Inparam : ",
                                                                               "section", section,
                                                                               "key", key,
                                                                               "value", value,
                                                                               "iniFile", iniFile);


                // The BOOL result of this call is not examined. Only exceptions raised by the call
                // itself reach the catch block.
                WritePrivateProfileString(section,
                                                            key,
                                                            value,
                                                            iniFile);
                TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.MethodEnd);

            }
            catch (System.Exception e)
            {
                TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Error, e.ToString());
                // 沿えての例外を捕らえた場合は取得しに失敗したと例外をthrow
                throw new Exception("1000", e);
            }

        }

        /// <summary>
        /// writeFlag controls only tracing. The lookup itself is the same either way.
        /// </summary>
        public static string GetAppConfig(string key,
                                          bool writeFlag)
        {
            try
            {
                if (writeFlag)
                {
                    TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.MethodStart);
                    TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.Inparam,
                                                                                  "key", key);
                }

                // Returns null for a key that is absent from appSettings. The value comes from the
                // settings ConfigurationManager has loaded, so a change saved by WriteAppConfig
                // may not show here until that section is refreshed.
                string value = ConfigurationManager.AppSettings[key];

                if (writeFlag)
                {
                    TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.Outparam + value);
                    TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.MethodEnd);
                }

                return value;
            }
            catch (System.Exception e)
            {
                // With writeFlag false, the error is not logged either, but it is still wrapped
                // and rethrown.
                if (writeFlag)
                {
                    TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Error, e.ToString());
                }
                // 沿えての例外を捕らえた場合は取得しに失敗したと例外をthrow
                throw new Exception("1000", e);
            }
        }


        /// <summary>
        /// Rewrites one appSettings entry in the executable's configuration file and saves it at
        /// once.
        /// </summary>
        public static void WriteAppConfig(string key,
                                          string value,
                                          bool writeFlag)
        {
            try
            {
                if (writeFlag)
                {
                    TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.MethodStart);
                    TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.Inparam,
                                                                                  "key", key,
                                                                                  "value", value);
                }

                // ConfigurationUserLevel.None opens the shared .exe.config next to the executable,
                // not a per-user file. Saving therefore needs write access to that folder, and a
                // denied save ends in the catch block.
                System.Configuration.Configuration config =
                    ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                // Removing before adding leaves the entry holding only the new value, whether or
                // not the key already existed.
                config.AppSettings.Settings.Remove(key);
                config.AppSettings.Settings.Add(key, value);
                // Each call writes the whole file, so setting several keys means several saves.
                config.Save();

                if (writeFlag)
                {
                    TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.MethodEnd);
                }

            }
            catch (System.Exception e)
            {
                if (writeFlag)
                {
                    TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Error, e.ToString());
                }
                // 沿えての例外を捕らえた場合は取得しに失敗したと例外をthrow
                throw new Exception("1000", e);
            }
        }


        /// <summary>
        /// Reports true when the key exists in the section. These check methods have no catch
        /// block, so a wrapped "1000" exception from the wrappers reaches the caller.
        /// </summary>
        public static bool CheckExistKeyAndSectionInt(string section,
                                                      string key,
                                                      string iniFile)
        {
            TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.MethodStart);
            TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.Inparam,
                                                                           "section", section,
                                                                           "key", key,
                                                                           "iniFile", iniFile);

            bool returnValue = false;
            //最初に１と０の戻り値を指定して、ファイルが無い場合にすべて０または1にする
            int value1 = FileUtil.WrapperGetPrivateProfileInt(section, key, 0, iniFile);
            int value2 = FileUtil.WrapperGetPrivateProfileInt(section, key, 1, iniFile);

            // Worked example: Count=5 gives 5 and 5, so the result is true; with no such key the
            // reads give 0 and 1, so the result is false.
            if (value1 == value2)
            {
                returnValue = true;
            }

            TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.MethodEnd);

            return returnValue;
        }


        /// <summary>
        /// String form of the same check, so it also works for keys whose values are not numbers.
        /// </summary>
        public static bool CheckExistKeyAndSectionString(string section,
                                                      string key,
                                                      string iniFile)
        {

            TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.MethodStart);
            TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.Inparam,
                                                                           "section", section,
                                                                           "key", key,
                                                                           "iniFile", iniFile);

            bool returnValue = false;
            //最初に１と０の戻り値を指定して、ファイルが無い場合にすべて０または1にする
            string value1 = "Check1";
            // Two different default strings are used. A key that exists returns its stored text
            // both times, while a missing key returns "Check1" and then "Check2".
            value1 = FileUtil.WrapperGetPrivateProfileString(section, key, value1, iniFile);

            string value2 = "Check2";
            value2 = FileUtil.WrapperGetPrivateProfileString(section, key, value2, iniFile);

            // Worked example: Name=abc gives "abc" and "abc", so the result is true; an absent key
            // gives "Check1" and "Check2", so the result is false. A present key with an empty
            // value also gives true, since both reads return the empty string.
            if (value1.Equals(value2))
            {
                returnValue = true;
            }
            TraceUtil.WriteLog(System.Diagnostics.TraceEventType.Verbose, TraceUtil.MethodEnd);


            return returnValue;
        }
    }
}
