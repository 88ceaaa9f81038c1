/*
 * Version dialog opened modally from the Help menu of the main window. It shows the logo, the
 * application name from the resources and the version text. The version is the first non-empty
 * line of the version file beside the executable when that file exists, otherwise the assembly's
 * product version. The OK button, Enter and Esc all close it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using VelleVik.Util;

namespace VelleVik
{
    /// <summary>
    /// バージョン情報画面
    /// </summary>
    public partial class VersionForm : Form
    {
        /// <summary>コンストラクタ</summary>
        public VersionForm()
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

            InitializeComponent();

            try
            {
                LogoPictureBox.Image = MidaRex.Properties.Resources.VelleVik1;
            }
            catch (Exception ex)
            {
                // A missing logo leaves the picture empty; the name and version still show.
                TraceUtil.WriteLog(TraceEventType.Warning, ex.ToString());
            }
            ApplicationNameLabel.Text = ResourceUtil.GetResourceString("ApplicationName", true);
            VersionLabel.Text = GetVersionText();

            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }

        /// <summary>
        /// Returns the first non-empty line of the version file, or "Version " and the assembly's
        /// product version when the file is missing or blank.
        /// </summary>
        private static string GetVersionText()
        {
            if (!String.IsNullOrEmpty(FileUtil.ExePath))
            {
                string path = Path.Combine(FileUtil.ExePath, FileUtil.VERSION_INFO_FILE);
                if (File.Exists(path))
                {
                    foreach (string line in File.ReadAllLines(path))
                    {
                        if (line.Trim().Length > 0)
                        {
                            return line.Trim();
                        }
                    }
                }
            }
            return "Version " + Application.ProductVersion;
        }
    }
}
