/*
 * Runs the firmware installer's entry point, found by name in FWInstallForm's assembly, and its
 * package search through reflection. A WinForms timer waits for Main's window, records its visible
 * text and then lets the test close it or click a button. Results are read from the return code,
 * the marker files, the root package info file and the captured console output. The constructor
 * recreates the storage roots empty for each test, and Dispose removes them and the files, so
 * these tests need sole use of these absolute paths.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Agilent.CYVOTOR.Explorer.FirmwareInstall.Tests
{
    /// <summary>
    /// Runs Program.Main as the exe does (under Mono with MONO_IOMAP=all and Xvfb) and drives the
    /// window it opens. The instrument's roots are folders at /, which the tests make and remove.
    /// </summary>
    public class ProgramTests : IDisposable
    {
        static readonly Type s_program = typeof(FWInstallForm).Assembly.GetType(typeof(FWInstallForm).Namespace + ".Program");
        /// <summary>The model names that Program.SearchForPackages scans for.</summary>
        static readonly string[] s_models = (string[])s_program.GetField("SCAN_FILE_NAMES").GetValue(null);
        /// <summary>
        /// Each root is deleted and recreated before every test; packages made by a test go under
        /// /Temp/fwtest.
        /// </summary>
        static readonly string[] s_roots = { "/Hard Disk2", "/Hard Disk", "/Storage Card", "/Temp/fwtest" };
        /// <summary>
        /// Tests expect Main to leave exactly one of these markers: Proceed after an install and
        /// Cancelled otherwise.
        /// </summary>
        const string Proceed = "/Temp/.fwinstall_proceed", Cancelled = "/Temp/.fwinstall_cancelled";
        /// <summary>
        /// The model can also be read from the second path, as
        /// PkgDir_QueuesPkgFiles_ReadsModelFromRootInfo shows.
        /// </summary>
        const string RootInfo = "/UserData/Logs/ROOTPACKAGEINFO.TXT", OldRootInfo = "/UserData/ROOTPACKAGEINFO.TXT";

        /// <summary>The texts the window showed ("|" between them), null when none opened.</summary>
        string m_shown;
        /// <summary>
        /// The console text that Main wrote during the last Run.
        /// </summary>
        string m_output;

        /// <summary>
        /// xUnit creates a new instance for each test, so this runs before every test. Deleting
        /// first makes sure files left by an earlier run cannot change what Main finds.
        /// </summary>
        public ProgramTests()
        {
            foreach (string root in s_roots)
            {
                if (Directory.Exists(root)) Directory.Delete(root, true);
                Directory.CreateDirectory(root);
            }
        }

        public void Dispose()
        {
            foreach (string root in s_roots) Directory.Delete(root, true);
            // File.Delete does not throw when a file is missing, so tests that never wrote a
            // marker are covered too.
            foreach (string file in new[] { RootInfo, OldRootInfo, Proceed, Cancelled, "/Temp/.fwinstall_prompting" }) File.Delete(file);
        }

        static string Touch(string path)
        {
            // Creates the parent folders first, so deep paths such as c1/sub/file can be made in
            // one call; the path is returned for use as an argument.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "");
            return path;
        }

        static IEnumerable<Control> All(Control parent)
        {
            // Depth first with the parent before its children, so the recorded texts follow the
            // control tree.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c)) yield return child;
            }
        }

        static string Shown(Form form)
        {
            var texts = new List<string>();
            foreach (Control c in All(form).Where(c => c.Visible))
            {
                texts.Add(c.Text);
                // List and combo items are added after their control's own text, which lets model
                // lists appear in the result.
                if (c is ListBox) texts.AddRange(((ListBox)c).Items.Cast<object>().Select(o => o.ToString()));
                if (c is ComboBox) texts.AddRange(((ComboBox)c).Items.Cast<object>().Select(o => o.ToString()));
            }
            // Wrapping every entry in pipes lets a check like Contains("|Install|") match whole
            // entries only, never part of a longer text.
            return "|" + string.Join("|", texts) + "|";
        }

        /// <summary>
        /// Runs Main; once its window is up, records what it shows and hands it to drive. A window
        /// still open 10 s later is closed.
        /// </summary>
        int Run(Action<Form> drive, params string[] args)
        {
            m_shown = null;
            // A WinForms timer only ticks while Main pumps messages, so drive runs on the window's
            // own thread.
            var timer = new Timer { Interval = 300 };
            timer.Tick += delegate
            {
                // Until Main shows its window, a tick does nothing and polling goes on every 300
                // ms.
                if (Application.OpenForms.Count == 0) return;
                Form form = Application.OpenForms[0];
                if (m_shown != null)
                {
                    form.Close(); // the window outlived its test: fail rather than hang
                    return;
                }
                m_shown = Shown(form);
                // The next tick comes 10 s after drive and only acts if the window is still open.
                timer.Interval = 10000;
                drive(form);
            };
            timer.Start();
            // Console output is redirected so usage messages can be checked; the finally block
            // restores it even when Main throws through Invoke.
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // The args array is wrapped in an object array so that it reaches Main as its
                // single string[] parameter.
                return (int)s_program.GetMethod("Main").Invoke(null, new object[] { args });
            }
            finally
            {
                timer.Dispose();
                Console.SetOut(console);
                m_output = output.ToString();
            }
        }

        static Action<Form> Click(string button)
        {
            // First throws if no button has exactly this text, which fails the test inside the
            // timer callback.
            return form => All(form).OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        /// <summary>
        /// Install returns -1, and Cancel or closing the window returns 0. The clean folders are
        /// removed only after Install, and the root info file records the package path in every
        /// case.
        /// </summary>
        [Theory]
        [InlineData("Install", -1, Proceed, false)]
        [InlineData("Cancel", 0, Cancelled, true)]
        [InlineData(null, 0, Cancelled, true)]
        public void PackageArgument_ShowsIt_InstallOrCancel(string button, int exit, string marker, bool cleanFoldersStay)
        {
            string package = Touch("/Temp/fwtest/update.PKG");
            Touch("/Temp/fwtest/c1/sub/file");
            Directory.CreateDirectory("/Temp/fwtest/c2");
            // A null button means closing the window, which the test expects to end just like
            // Cancel.
            Action<Form> drive = button == null ? (Action<Form>)(f => f.Close()) : Click(button);

            Assert.Equal(exit, Run(drive, package, "/CLEAN", "/Temp/fwtest/c1,/Temp/fwtest/c2", "/CHKSIZE", "/UserData=1"));

            Assert.Contains("|" + package + "|", m_shown);
            Assert.DoesNotContain("CHKSIZE", m_shown); // an option, not a package
            // With no model argument, every scanned model name is offered, in the order of
            // SCAN_FILE_NAMES.
            Assert.Contains("|" + string.Join("|", s_models) + "|", m_shown); // no model given: the user picks one
            Assert.True(File.Exists(marker));
            Assert.False(File.Exists(marker == Proceed ? Cancelled : Proceed));
            Assert.Equal(cleanFoldersStay, Directory.Exists("/Temp/fwtest/c1"));
            Assert.Equal(cleanFoldersStay, Directory.Exists("/Temp/fwtest/c2"));
            Assert.Equal(package, File.ReadAllText(RootInfo).Trim());
        }

        [Fact]
        public void NoArgument_ShowsPackageFoundOnStorage()
        {
            // With no arguments, a package on the hard disk is found. Its name sets the model, so
            // the third model is not listed.
            string package = Touch("/Hard Disk/" + s_models[0] + "_A.02");

            Assert.Equal(0, Run(Click("Cancel")));

            Assert.Contains("|" + package + "|", m_shown);
            Assert.Contains("|" + s_models[0] + "|", m_shown);
            Assert.DoesNotContain(s_models[2], m_shown);
        }

        /// <summary>{0}, {1}, {2} in a path stand for the first three model names.</summary>
        [Theory]
        [InlineData("/Hard Disk/{0}_A.10", 0, "/Hard Disk/{0}_A.09", "/Hard Disk/{0}_A.ZIP", "/Hard Disk/{1}_A.99", "/Storage Card/{0}_A.99")]
        [InlineData("/Hard Disk2/{1}", 1, "/Hard Disk/{1}_A.01")]
        [InlineData("/Storage Card/{2}_A.01", 2, "/Storage Card/{2}_A.ZIP")]
        public void SearchForPackages_PicksHighestNonZipOnFirstRoot(string expected, int model, params string[] others)
        {
            // The rows expect that a higher number wins over a lower one (.10 over .09), that a
            // .ZIP name and a later root are skipped, that a name with no suffix is accepted, and,
            // in row one, that the first model's .10 wins over the second model's .99.
            expected = string.Format(expected, s_models);
            foreach (string file in others.Concat(new[] { expected })) Touch(string.Format(file, s_models));
            var config = new FWInstallConfig();

            // The found file is returned, and the config passed in gets the matching model in
            // m_Model.
            var found = (FileInfo)s_program.GetMethod("SearchForPackages").Invoke(null, new object[] { config });

            Assert.Equal(expected, found.FullName);
            Assert.Equal(s_models[model], config.m_Model);
        }

        [Theory]
        [InlineData(RootInfo)]
        [InlineData(OldRootInfo)]
        public void PkgDir_QueuesPkgFiles_ReadsModelFromRootInfo(string rootInfo)
        {
            // RootInfo is removed first, so the OldRootInfo row shows that the model is read from
            // that path alone; the assertions take the model from the third line.
            File.Delete(RootInfo);
            File.WriteAllLines(rootInfo, new[] { "media", "root.PKG", s_models[2] });
            string a = Touch("/Temp/fwtest/pkg/A.PKG"), b = Touch("/Temp/fwtest/pkg/B.PKG");
            Touch("/Temp/fwtest/pkg/C.TXT");

            // "/PKG" with a folder queues every .PKG file in it and leaves out other files;
            // afterwards RootInfo exists again in both rows.
            Assert.Equal(0, Run(Click("Cancel"), "/PKG", "/Temp/fwtest/pkg"));

            Assert.Contains("|" + a + "|", m_shown);
            Assert.Contains("|" + b + "|", m_shown);
            Assert.DoesNotContain("C.TXT", m_shown);
            Assert.Contains("|" + s_models[2] + "|", m_shown);
            Assert.DoesNotContain(s_models[1], m_shown); // model known: no choice offered
            Assert.True(File.Exists(RootInfo));
        }

        [Fact]
        public void StartModeN_InstallsAfterCountdown()
        {
            string package = Touch("/Temp/fwtest/update.PKG");
            var clock = Stopwatch.StartNew();

            // "/S 3" shows a three-second countdown and then installs with no click; the lower
            // bound of 2.5 s checks that the countdown was awaited.
            Assert.Equal(-1, Run(f => { }, "/S", "3", package));

            Assert.InRange(clock.Elapsed.TotalSeconds, 2.5, 10);
            Assert.Contains("3 seconds", m_shown);
            Assert.True(File.Exists(Proceed));
            Assert.False(File.Exists(Cancelled));
        }

        [Theory]
        [InlineData("/PKG")]
        [InlineData("/S")]
        [InlineData("/E")]
        [InlineData("/SELECTOR")]
        [InlineData("/CLEAN")]
        public void OptionWithoutValue_PrintsUsageAndCancels(string option)
        {
            // The option comes last, so it has no value. Main then prints usage, opens no window,
            // writes Cancelled and returns 0.
            Assert.Equal(0, Run(f => f.Close(), Touch("/Temp/fwtest/update.PKG"), option));

            Assert.Null(m_shown);
            Assert.Contains("Not enough command line args", m_output);
            Assert.Contains("Command Line Args:", m_output);
            Assert.True(File.Exists(Cancelled));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void NoPackage_CancelsUnlessStartModeMinusOne(bool startModeMinusOne)
        {
            // With no package, a window opens only for "/S -1", and it offers no Install button;
            // both cases leave Cancelled and return 0.
            Assert.Equal(0, Run(f => f.Close(), startModeMinusOne ? new[] { "/S", "-1" } : new string[0]));

            Assert.Equal(startModeMinusOne, m_shown != null);
            if (startModeMinusOne) Assert.DoesNotContain("|Install|", m_shown);
            Assert.True(File.Exists(Cancelled));
        }
    }
}
