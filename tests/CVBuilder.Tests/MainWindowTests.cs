/*
 * Drives the main window by reflection, calling its private click handlers directly and answering
 * the message boxes they raise through Ui.Answering, which also returns the boxes' texts. Every
 * test except the first goes through Ui.Enter, which makes a fresh window, creates the named CV
 * folder under Ui.Data and enters it, deleting any folder left from an earlier run first.
 * Program.isArabic and Program.CvName are static, so the language test switches back to Arabic
 * before it ends, keeping the Arabic expectations of the other tests valid.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CVBuilder.UI;
using Xunit;

namespace CVBuilder.Tests
{
    /// <summary>
    /// The main window's jobs: start, create, enter, delete, language, the site link and exit.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void StartsInArabicListingTheCvFolders()
        {
            // The folder is made before the window starts, so the list loaded at start-up must
            // already include it; each CV is a folder under Ui.Data, and the grid's first column
            // shows its name.
            Directory.CreateDirectory(Path.Combine(Ui.Data, "Listed CV"));
            MainWindow window = Ui.Start();

            Assert.True(Program.isArabic);
            Assert.Equal("مدير السير الذاتية", window.Text);
            DataGridView grid = Ui.Get<DataGridView>(window, "dgvCV");
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[0].Value == "Listed CV");
            window.Close();
        }

        [Fact]
        public void CreatesACvWithItsSectionFoldersAndRefusesEmptyAndUsedNames()
        {
            // Enter has already created this CV through btnNewCV_Click, which sets up the
            // duplicate-name case below.
            MainWindow window = Ui.Enter("Created CV");
            foreach (string section in new[] { "Education", "Languages", "Skills", "Experience", "Reference" })
                Assert.True(Directory.Exists(Path.Combine(Ui.Data, "Created CV", section)));

            TextBox name = Ui.Get<TextBox>(window, "txtCVName");
            name.Text = "";
            // The expected list holds exactly one text, so the empty name must raise that one box
            // and no other.
            Assert.Equal(new[] { "من فضلك ضع اسما للسيرة الذاتية" }, Ui.Answering(DialogResult.OK, () => Ui.Click(window, "btnNewCV_Click")));
            name.Text = "Created CV";
            // The name Enter used above is refused the second time.
            Assert.Equal(new[] { "هذا الاسم موجود مسبقا - من فضلك ادخل اسم جديد" }, Ui.Answering(DialogResult.OK, () => Ui.Click(window, "btnNewCV_Click")));
            window.Close();
        }

        [Fact]
        public void EntersTheChosenCvAndAsksForOneWhenNoneIsChosen()
        {
            MainWindow window = Ui.Enter("Entered CV");
            Assert.Equal("Entered CV", Program.CvName);
            Assert.True(Ui.Get<TabControl>(window, "tabMainTab").Visible);

            Ui.Get<DataGridView>(window, "dgvCV").ClearSelection();
            // With no row selected, btnEnter_Click has no CV to enter and shows this message
            // instead.
            Assert.Equal(new[] { "من فضلك قم باختيار سيرة ذاتية من القائمة اولا" }, Ui.Answering(DialogResult.OK, () => Ui.Click(window, "btnEnter_Click")));
            window.Close();
        }

        [Fact]
        public void DeletesTheChosenCvOnlyAfterConfirming()
        {
            MainWindow window = Ui.Enter("Deleted CV");
            Ui.Select(window, "Deleted CV");
            // Answering No to the confirmation must leave the folder in place.
            Ui.Answering(DialogResult.No, () => Ui.Click(window, "btnDelete_Click"));
            Assert.True(Directory.Exists(Path.Combine(Ui.Data, "Deleted CV")));

            Ui.Select(window, "Deleted CV");
            // Answering Yes removes the whole folder.
            Ui.Answering(DialogResult.Yes, () => Ui.Click(window, "btnDelete_Click"));
            Assert.False(Directory.Exists(Path.Combine(Ui.Data, "Deleted CV")));
            window.Close();
        }

        [Fact]
        public void SwitchesTheLanguageBothWays()
        {
            MainWindow window = Ui.Enter("Language CV");
            // One click switches to English: the language flag, the tab captions and the
            // right-to-left layout all follow.
            Ui.Click(window, "btnLanguage_Click");
            Assert.False(Program.isArabic);
            Assert.Equal("Personal Data", Ui.Get<TabPage>(window, "tabPersonalData").Text);
            Assert.Equal(RightToLeft.No, window.RightToLeft);

            // Switching back restores Arabic for the tests that follow.
            Ui.Click(window, "btnLanguage_Click");
            Assert.True(Program.isArabic);
            Assert.Equal("البيانات الشخصية", Ui.Get<TabPage>(window, "tabPersonalData").Text);
            window.Close();
        }

        [Fact]
        public void TheSiteLinkHandsTheAddressToTheUrlOpener()
        {
            // An xdg-open first on the PATH that writes down what it is handed.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "opener")).FullName;
            // The script writes its arguments to a file beside it with .out added to the name. The
            // old output is deleted first, so a file left from an earlier run cannot pass the
            // check.
            string opener = Path.Combine(folder, "xdg-open"), handed = opener + ".out";
            File.WriteAllText(opener, "#!/bin/sh\necho \"$@\" > \"$0.out\"\n");
            File.Delete(handed);
            // The script has to be executable before it can run, so the test waits for chmod to
            // finish.
            Process.Start("chmod", "+x " + opener).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // With this folder first on PATH, this xdg-open is found before the system one; ':' is
            // the Unix PATH separator.
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            try
            {
                MainWindow window = Ui.Enter("Link CV");
                // Passes null for the event arguments, so the test relies on the handler not
                // reading them.
                Ui.Call(window, "lnkLansano_LinkClicked", window, null);
                // The opener runs as a separate process, so the test polls for its output up to
                // 100 times at 50 ms, about five seconds in all.
                for (int wait = 0; wait < 100 && !File.Exists(handed); wait++)
                    Thread.Sleep(50);
                Assert.Equal("http://www.lansano.com/", File.ReadAllText(handed).Trim());
                window.Close();
            }
            finally
            {
                // PATH is restored in finally, so later tests see the original value even when an
                // assert fails.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void ExitClosesTheProgram()
        {
            MainWindow window = Ui.Enter("Exit CV");
            Ui.Click(window, "btnExit_Click");
            // Once the exit handler has run, the window is no longer among the application's open
            // forms.
            Assert.DoesNotContain(window, Application.OpenForms.Cast<Form>());
        }
    }
}
