/*
 * Tests the RegHMITalk form that copies OCX files into a system folder and registers them with
 * Regsvr32, writing a coloured log. Each test builds a throwaway install folder and makes Mono
 * report that folder as the program's startup path. Open sets the bitness boxes after the form
 * loads, and Register clicks the button and returns the log. Find then selects logged text so its
 * colour and font can be checked. Dispose restores the runner's own arguments and deletes the
 * folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace RegHMITalk.Tests
{
    // Each test installs the program in a fresh folder laid out as the build lays out out/: the OCX
    // files beside RegHMITalk.exe and the Regsvr32 stand-in in System32, the folder Form1 takes for
    // the system's under Mono. Application.StartupPath is the folder of the process's first argument
    // (the xunit runner here), so while a test runs that argument names the installed exe.
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// "__Internal" resolves the function inside the running Mono process, which lets the tests
        /// set the arguments StartupPath is taken from.
        /// </summary>
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// Kept so Dispose can restore the runner's arguments once the test ends.
        /// </summary>
        private readonly string[] runnerArgs = Environment.GetCommandLineArgs();
        /// <summary>
        /// "N" formats the GUID as 32 hex digits without hyphens.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "reghmitalk-" + Guid.NewGuid().ToString("N"));
        private readonly string system32;

        public Form1Tests()
        {
            string built = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
            system32 = Path.Combine(dir, "System32");
            Directory.CreateDirectory(system32);
            foreach (string ocx in Directory.GetFiles(built, "*.ocx")) File.Copy(ocx, Path.Combine(dir, Path.GetFileName(ocx)));
            File.Copy(Path.Combine(built, "System32", "Regsvr32.exe"), Path.Combine(system32, "Regsvr32.exe"));
            // From here on, the first argument points at the exe in the test folder, so Form1
            // finds the OCX files and System32 there.
            mono_runtime_set_main_args(1, new[] { Path.Combine(dir, "RegHMITalk.exe") });
        }

        public void Dispose()
        {
            mono_runtime_set_main_args(runnerArgs.Length, runnerArgs);
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Looks among the form's direct children by Name; a missing name yields null and a wrong
        /// type throws on the cast.
        /// </summary>
        private static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls[name];
        }

        private static Form1 Open(bool reg32, bool reg64)
        {
            Form1 form = new Form1();
            // The form is shown first, so its load defaults for the bitness boxes are in place
            // before they are overwritten.
            form.Show();
            Get<CheckBox>(form, "chkRegSrv32").Checked = reg32;
            Get<CheckBox>(form, "chkRegSrv64").Checked = reg64;
            return form;
        }

        private static RichTextBox Register(Form1 form)
        {
            // The click runs the whole registration before returning, so the log is complete here.
            Get<Button>(form, "btnRegister").PerformClick();
            return Get<RichTextBox>(form, "tbLogger");
        }

        // Selects the logged text, so its colour and font can be read.
        private static RichTextBox Find(RichTextBox log, string text)
        {
            // Find returns -1 for text that is absent, and the failure message includes the whole
            // log.
            int i = log.Find(text);
            Assert.True(i >= 0, "not logged: " + text + "\n" + log.Text);
            log.Select(i, text.Length);
            return log;
        }

        [Fact]
        public void StartShowsVersionAndBitnessAndEnablesRegisterWhileABitnessIsChecked()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Version v = typeof(Form1).Assembly.GetName().Version;
                // For version 2.3 in a 64-bit process the title holds " RegHMITalk v2.3/64 - ".
                Assert.Contains(" RegHMITalk v" + v.Major + "." + v.Minor + "/" + (8 * IntPtr.Size) + " - ", form.Text);

                CheckBox reg32 = Get<CheckBox>(form, "chkRegSrv32"), reg64 = Get<CheckBox>(form, "chkRegSrv64");
                Button register = Get<Button>(form, "btnRegister");
                // The 64-bit box is enabled and checked only in a 64-bit process.
                Assert.Equal(IntPtr.Size == 8, reg64.Enabled);
                Assert.Equal(IntPtr.Size == 8, reg64.Checked);

                reg32.Checked = false;
                reg64.Checked = false;
                // With both bitnesses unchecked there is nothing to register, so the button is
                // disabled.
                Assert.False(register.Enabled);
                reg64.Checked = true;
                Assert.True(register.Enabled);
                reg64.Checked = false;
                reg32.Checked = true;
                Assert.True(register.Enabled);
            }
        }

        [Fact]
        public void RegisterCopiesAndRegistersEveryControlOfEachBitness()
        {
            // An empty oleaut32.dll counts as present, so only the other system files are reported
            // missing.
            File.WriteAllText(Path.Combine(system32, "oleaut32.dll"), string.Empty);

            using (Form1 form = Open(true, true))
            {
                RichTextBox log = Register(form);

                Assert.True(Find(log, "Registering 32-bit OCX controls...").SelectionFont.Bold);
                Assert.Equal(Color.Maroon, Find(log, "> mfc100.dll was not found in " + dir + @"\System32 folder.").SelectionColor);
                Assert.Equal(Color.Maroon, Find(log, "> stdole2.tlb was not found").SelectionColor);
                Assert.DoesNotContain("oleaut32.dll was not found", log.Text);

                // Unregister, copy (the other bitness's file too), then register.
                int unreg = log.Text.IndexOf("> Unregistering previuos version of HMITK32.ocx...");
                int copy = log.Text.IndexOf("> HMITK64.ocx successfully copied to " + system32);
                int reg = log.Text.IndexOf("> Registering HMITK32.ocx..." + Environment.NewLine + "> Registered OK.");
                Assert.True(unreg >= 0 && unreg < copy && copy < reg, log.Text);

                // Three 32-bit controls (GRID32, HMITK32, LCHART32) and two 64-bit ones (HMITK64,
                // LCHART64).
                Assert.Contains("> A total of 3 32-bit controls were registered." + Environment.NewLine + "> Success.", log.Text);
                Assert.Contains("> A total of 2 64-bit controls were registered." + Environment.NewLine + "> Success.", log.Text);
                Assert.Equal(Color.Blue, Find(log, "> Success.").SelectionColor);
                Assert.EndsWith(Environment.NewLine + "Execution finished.", log.Text);
                Assert.True(Find(log, "Execution finished.").SelectionFont.Bold);
            }

            foreach (string ocx in new[] { "GRID32.ocx", "HMITK32.ocx", "HMITK64.ocx", "LCHART32.ocx", "LCHART64.ocx" })
            {
                Assert.True(File.Exists(Path.Combine(system32, ocx)), ocx);
                // Each registration line names the file in the install folder, joined with "/".
                Assert.Contains(dir + "/" + ocx, File.ReadAllLines(Path.Combine(system32, "Regsvr32.reg")));
            }
        }

        [Fact]
        public void CopyUncheckedRegistersWithoutCopying()
        {
            using (Form1 form = Open(false, true))
            {
                // With copying off, the controls are registered without being copied.
                Get<CheckBox>(form, "chkCopyOcxs").Checked = false;
                RichTextBox log = Register(form);

                Assert.Contains("> A total of 2 64-bit controls were registered." + Environment.NewLine + "> Success.", log.Text);
                Assert.DoesNotContain("copied", log.Text);
                Assert.Empty(Directory.GetFiles(system32, "*.ocx"));
            }
        }

        [Fact]
        public void ThirtyTwoBitGoesToSysWOW64InA64BitProcessWhenThatFolderExists()
        {
            string syswow64 = Path.Combine(dir, "SysWOW64");
            Directory.CreateDirectory(syswow64);
            // SysWOW64 gets its own Regsvr32, so the 32-bit pass can run there.
            File.Copy(Path.Combine(system32, "Regsvr32.exe"), Path.Combine(syswow64, "Regsvr32.exe"));

            using (Form1 form = Open(true, false))
            {
                RichTextBox log = Register(form);

                Assert.Contains("> A total of 3 32-bit controls were registered." + Environment.NewLine + "> Success.", log.Text);
                // In a 64-bit process the 32-bit controls go to SysWOW64; otherwise they go to
                // System32.
                Assert.Equal(IntPtr.Size == 8, File.Exists(Path.Combine(syswow64, "GRID32.ocx")));
                Assert.Equal(IntPtr.Size != 8, File.Exists(Path.Combine(system32, "GRID32.ocx")));
            }
        }

        [Fact]
        public void FailuresAreLoggedAndLeaveNoSuccess()
        {
            // A missing OCX: its own lines, the others still registered.
            File.Delete(Path.Combine(dir, "LCHART64.ocx"));
            using (Form1 form = Open(false, true))
            {
                RichTextBox log = Register(form);

                // The missing path is logged with a backslash after the install folder.
                Assert.Equal(Color.Maroon, Find(log, "> " + dir + @"\LCHART64.ocx was not found.").SelectionColor);
                Assert.Equal(Color.Maroon, Find(log, "> LCHART64.ocx was not registered.").SelectionColor);
                Assert.Contains("> A total of 1 64-bit controls were registered.", log.Text);
                Assert.DoesNotContain("Success.", log.Text);
                Assert.EndsWith("Execution finished.", log.Text);
            }

            // Regsvr32 failing (it cannot store the registration): the code and the visible retry's
            // command, and nothing registered.
            File.Delete(Path.Combine(system32, "Regsvr32.reg"));
            // A folder in place of the file keeps Regsvr32 from writing its registrations, so it
            // ends with code 5.
            Directory.CreateDirectory(Path.Combine(system32, "Regsvr32.reg"));
            using (Form1 form = Open(false, true))
            {
                RichTextBox log = Register(form);
                string tool = dir + @"\System32\Regsvr32.exe";

                Assert.Equal(Color.Maroon, Find(log, "> RegSvr32.exe returned error code 5").SelectionColor);
                // The logged command is the unregister call (/u) for the first 64-bit control.
                Assert.Contains("> Command was: " + tool + " /u \"" + dir + @"\HMITK64.ocx""", log.Text);
                // After the unregister fails, no registration is attempted for that control.
                Assert.DoesNotContain("Registering HMITK64.ocx", log.Text);
                Assert.Contains("> A total of 0 64-bit controls were registered.", log.Text);
                Assert.DoesNotContain("Success.", log.Text);
            }

            // Regsvr32 missing.
            File.Delete(Path.Combine(system32, "Regsvr32.exe"));
            using (Form1 form = Open(false, true))
            {
                RichTextBox log = Register(form);

                // Each check box still runs, but each fails at the missing tool and none is
                // counted.
                Assert.Equal(Color.Maroon, Find(log, "> Error: Couldn´t find " + dir + @"\System32\Regsvr32.exe.").SelectionColor);
                Assert.Contains("> A total of 0 64-bit controls were registered.", log.Text);
                Assert.DoesNotContain("Success.", log.Text);
            }
        }

        [Fact]
        public void CloseClosesTheWindow()
        {
            // No using block: the close button is expected to dispose the form itself, which
            // IsDisposed confirms.
            Form1 form = new Form1();
            form.Show();
            Get<Button>(form, "btnClose").PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
