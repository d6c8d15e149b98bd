/*
 * A dialog that registers OCX controls by running Regsvr32.exe from the system folder for each
 * selected bitness. A click on the register button calls RegisterHMITalk once per checked option.
 * For each control, that method warns about missing runtime files, unregisters the control, can
 * copy OCX files from the program folder into the system folder, and then registers the control
 * again. RegSvr32 runs the tool silently first and retries without silence on failure. All
 * progress is appended to the rich text box through the Log overloads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace RegHMITalk
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Regsvr32 exit code meaning success; the helpers below return -1 when the tool could not
        /// be run at all.
        /// </summary>
        private const int OK_EXIT_CODE = 0;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // 8 * IntPtr.Size is the bitness of the running process, for example 8 * 8 = 64, so
            // the title shows major.minor/64.
            this.Text = "FenvaLix RegHMITalk v" + this.GetType().Assembly.GetName().Version.Major.ToString() + "." + 
                this.GetType().Assembly.GetName().Version.Minor.ToString() + "/" + (8 * IntPtr.Size).ToString() + " - HMITalk Registration Utility";

            // The 64-bit option is available only in a 64-bit process and starts checked there;
            // setting Checked fires CheckedChanged, which refreshes the register button.
            chkRegSrv64.Enabled = IntPtr.Size >= 8;
            chkRegSrv64.Checked = chkRegSrv64.Enabled;
        }

        private void chkRegSrv32_CheckedChanged(object sender, EventArgs e)
        {
            // The register button stays enabled only while at least one bitness is checked.
            btnRegister.Enabled = chkRegSrv32.Checked || chkRegSrv64.Checked;
        }

        private void chkRegSrv64_CheckedChanged(object sender, EventArgs e)
        {
            btnRegister.Enabled = chkRegSrv32.Checked || chkRegSrv64.Checked;
        }

        /// <summary>
        /// SysWOW64 is taken as a sibling of the system folder; field initializers run before the
        /// constructor body.
        /// </summary>
        private string syswow64 = Path.GetDirectoryName(SystemFolder()) + @"\SysWOW64";
        private string system32 = SystemFolder();

        /// <summary>
        /// Mono has no System folder (empty path), so there a System32 folder beside the program
        /// stands for it.
        /// </summary>
        private static string SystemFolder()
        {
            string system = Environment.GetFolderPath(Environment.SpecialFolder.System);
            // An empty system path falls back to a System32 folder under the program's startup
            // folder.
            return system != string.Empty ? system : Application.StartupPath + @"\System32";
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Each run starts with an empty log.
            tbLogger.Text = string.Empty;

            if (chkRegSrv32.Checked)
            {
                // A 64-bit process registers 32-bit controls with the SysWOW64 tool when that
                // folder exists; otherwise it uses the system folder.
                if (IntPtr.Size >= 8 && Directory.Exists(syswow64)) RegisterHMITalk(syswow64, 32);
                else RegisterHMITalk(system32, 32);
            }

            if (chkRegSrv64.Checked)
            {
                // 64-bit controls always use the tool in the system folder.
                RegisterHMITalk(system32, 64);
            }

            Log("Execution finished.", true);
        }

        private void RegisterHMITalk(string regsvr32path, int cpubits)
        {
            int regsuccess = 0;

            try
            {
                Log("Registering " + cpubits.ToString() + "-bit OCX controls...", true);

                // The result is ignored, so missing dependencies only add warnings and
                // registration still goes ahead.
                CheckDependencies(regsvr32path, cpubits);

                string regsvr32tool = regsvr32path + @"\Regsvr32.exe";

                if (File.Exists(regsvr32tool))
                {
                    if (cpubits == 32)
                    {
                        // The second name is only copied with the first, never registered. The
                        // 32-bit pass handles three controls and the 64-bit pass two.
                        if (UnregRegSvr32(regsvr32tool, "GRID32.ocx", null))
                            regsuccess++;

                        if (UnregRegSvr32(regsvr32tool, "HMITK32.ocx", "HMITK64.ocx"))
                            regsuccess++;

                        if (UnregRegSvr32(regsvr32tool, "LCHART32.ocx", "LCHART64.ocx"))
                            regsuccess++;
                    }
                    else
                    {
                        if (UnregRegSvr32(regsvr32tool, "HMITK64.ocx", "HMITK32.ocx"))
                            regsuccess++;

                        if (UnregRegSvr32(regsvr32tool, "LCHART64.ocx", "LCHART32.ocx"))
                            regsuccess++;
                    }
                }
                else Log("> Error: Couldn´t find " + regsvr32tool + ".", Color.Maroon);
            }
            catch (Exception ex)
            {
                // An exception stops the remaining controls, but the count reached so far is still
                // logged below.
                Log("> Error: " + ex.Message, Color.Maroon);
            }

            Log("> A total of " + regsuccess.ToString() + " " + cpubits.ToString() + "-bit controls were registered.");

            // Success is shown only when every control for that bitness is registered; for
            // example, 2 of 3 in the 32-bit pass logs the count without Success.
            if ((cpubits == 32 && regsuccess == 3) || (cpubits == 64 && regsuccess == 2)) Log("> Success.", Color.Blue);
        }

        private bool CheckDependencies(string regsvr32path, int cpubits)
        {
            bool imok = true;

            // All four files are checked even after one fails, so each missing file gets its own
            // log line.
            if (!CheckDependency(regsvr32path, cpubits, "mfc100.dll")) imok = false;
            if (!CheckDependency(regsvr32path, cpubits, "msvcr100.dll")) imok = false;
            if (!CheckDependency(regsvr32path, cpubits, "oleaut32.dll")) imok = false;
            if (!CheckDependency(regsvr32path, cpubits, "stdole2.tlb")) imok = false;

            if (!imok)
            {
                Log("> Some dependencies were not found and this can cause errors when registering " + cpubits.ToString() + "-bit OCX controls.", Color.Maroon);
                Log("> If registration fails, download and install vcredist_x" + (cpubits == 32 ? "86" : "64") + ".exe available at www.microsoft.com.", Color.Maroon);
                Log("> Make sure to select the correct version for your Windows operating system and your language.", Color.Maroon);
                Log("> For Windows XP, use vcredist_x86.exe version 10.0.30319.1.", Color.Maroon);
            }

            return imok;
        }

        private bool CheckDependency(string regsvr32path, int cpubits, string filename)
        {
            string dependencyFileName;

            try
            {
                // The dependency is expected directly in the folder that holds Regsvr32.exe.
                dependencyFileName = regsvr32path + @"\" + filename;

                if (File.Exists(dependencyFileName)) return true;

                Log("> " + filename + " was not found in " + regsvr32path + " folder.", Color.Maroon);
            }
            catch (Exception ex)
            {
                Log("> Error checking " + filename + ".");
                Log("> " + ex.Message, Color.Maroon);
            }

            return false;
        }

        private bool UnregRegSvr32(string regsvr32tool, string assemblyName, string assemblyName2)
        {
            // If unregistering fails, including when the OCX is absent from the program folder
            // (-1), nothing is copied or registered and the method returns false.
            int unregExitCode = RegSvr32(regsvr32tool, assemblyName, "/u");

            if (unregExitCode == OK_EXIT_CODE)
            {
                if (chkCopyOcxs.Checked)
                {
                    // Copies go to the folder of the chosen Regsvr32.exe, between the unregister
                    // and register steps.
                    CopyOcx(Path.GetDirectoryName(regsvr32tool), assemblyName);
                    if (!string.IsNullOrEmpty(assemblyName2)) CopyOcx(Path.GetDirectoryName(regsvr32tool), assemblyName2);
                }

                // Registration still passes the OCX path in the program folder, because RegSvr32
                // builds that path itself, not the copied file.
                if (RegSvr32(regsvr32tool, assemblyName, string.Empty) == OK_EXIT_CODE) return true;
            }

            return false;
        }

        private bool CopyOcx(string regsvr32path, string assemblyName)
        {
            try
            {
                // The source is always the program folder; a missing file returns false without a
                // log line.
                string ocx = Application.StartupPath + @"\" + assemblyName;

                if (File.Exists(ocx))
                {
                    // The existing file in the target folder is overwritten.
                    File.Copy(ocx, regsvr32path + @"\" + assemblyName, true);
                    Log("> " + assemblyName + " successfully copied to " + regsvr32path);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Log("> Error copying " + assemblyName + " to " + regsvr32path + ". Check folder permissions.");
                Log("> " + ex.Message, Color.Maroon);
            }

            return false;
        }

        private int RegSvr32(string regsvr32tool, string assemblyName, string switches)
        {
            try
            {
                string ocx = Application.StartupPath + @"\" + assemblyName;

                if (File.Exists(ocx))
                {
                    // Only unregistering logs nothing on success, so the log shows just the
                    // register outcome.
                    if (switches == "/u") Log("> Unregistering previuos version of " + assemblyName + "...");
                    else Log("> Registering " + assemblyName + "...");

                    // The silent attempt comes first; on any nonzero code the call is repeated
                    // without /s so Regsvr32 can report its own error.
                    int regExitCode = CallRegSvr32(regsvr32tool, ocx, switches, true);

                    if (regExitCode != OK_EXIT_CODE) regExitCode = CallRegSvr32(regsvr32tool, ocx, switches, false);

                    if (regExitCode == OK_EXIT_CODE)
                    {
                        if (switches != "/u") Log("> Registered OK.");
                    }
                    else
                    {
                        Log("> RegSvr32.exe returned error code " + regExitCode.ToString(), Color.Maroon);
                        // The logged command is the non-silent form, the one that failed last.
                        Log("> Command was: " + regsvr32tool + " " + RegSvr32Command(ocx, switches, false), Color.Maroon);
                    }

                    return regExitCode;
                }

                // A missing OCX is logged and reported as -1.
                Log("> " + ocx + " was not found.", Color.Maroon);
                Log("> " + Path.GetFileName(ocx) + " was not registered.", Color.Maroon);
            }
            catch (Exception ex)
            {
                Log("> Error calling " + regsvr32tool + "...", Color.Maroon);
                Log("> " + ex.Message, Color.Maroon);
            }

            return -1;
        }

        string RegSvr32Command(string ocxfilename, string switches, bool silentmode)
        {
            // For example, "/u" in silent mode gives "/u /s \"path\"", and an empty switch without
            // silence gives " \"path\"".
            return switches + (silentmode ? " /s " : " ") + "\"" + ocxfilename + "\"";
        }

        private int CallRegSvr32(string regsvr32tool, string ocxfilename, string switches, bool silentmode)
        {
            try
            {
                int rv = 0;

                Process p = new Process();
                // A space is put before the arguments built by RegSvr32Command.
                ProcessStartInfo p_start = new ProcessStartInfo(regsvr32tool, " " + RegSvr32Command(ocxfilename, switches, silentmode));
                p_start.CreateNoWindow = true;
                p_start.WindowStyle = ProcessWindowStyle.Hidden;
                p_start.UseShellExecute = false;
                p_start.RedirectStandardInput = true;
                p_start.RedirectStandardError = true;
                p_start.RedirectStandardOutput = true;
                p.StartInfo = p_start;
                // After start, the loop polls HasExited and calls Application.DoEvents until the
                // tool ends, keeping the form responsive.
                p.Start();

                while (!p.HasExited) Application.DoEvents();

                rv = p.ExitCode;
                p.Close();

                return rv;
            }
            catch (Exception ex)
            {
                // Exceptions are logged only on the non-silent attempt; a silent failure returns
                // -1, which triggers the retry that logs.
                if (!silentmode)
                {
                    Log("> Error calling " + regsvr32tool + "...", Color.Maroon);
                    Log("> " + ex.Message, Color.Maroon);
                }
            }

            return -1;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Log(string message)
        {
            // These overloads default to regular weight and black text.
            Log(message, false, Color.Black);
        }

        private void Log(string message, bool bold)
        {
            Log(message, bold, Color.Black);
        }

        private void Log(string message, Color color)
        {
            Log(message, false, color);
        }

        private void Log(string message, bool bold, Color color)
        {
            // A newline goes only between entries, so the log never starts with a blank line.
            if (tbLogger.Text != string.Empty)
                tbLogger.AppendText(Environment.NewLine);

            Font font = tbLogger.SelectionFont;
            // The current font family and size are kept, and only bold or regular changes for this
            // entry.
            tbLogger.SelectionFont = new Font(font.FontFamily, font.Size, bold ? FontStyle.Bold : FontStyle.Regular);
            tbLogger.SelectionColor = color;
            tbLogger.AppendText(message);
            // The caret moves to the end and the box scrolls so the newest entry stays visible.
            tbLogger.SelectionStart = tbLogger.Text.Length;
            tbLogger.ScrollToCaret();
        }
    }
}
