/*
 * Drives the CV editor's tabs through the Ui helpers the way a user would. Each test enters its
 * own CV by name, fills in controls and saves through the tab. It then either restarts the program
 * with Restart or re-enters the CV in the same window, and reads the controls or card texts back.
 * Cards are checked in the first display language and again after the window's language button is
 * clicked, so both label sets are covered. Restart returns a new window, so any tab fetched
 * earlier has to be fetched again from it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CVBuilder.UI;
using Xunit;

namespace CVBuilder.Tests
{
    /// <summary>
    /// The CV editing tabs: personal data, job target, and the five list tabs with their cards.
    /// </summary>
    public class TabTests
    {
        /// <summary>
        /// Starts the program again and enters the CV, so that what the tabs show comes from its
        /// files.
        /// </summary>
        private static MainWindow Restart(MainWindow window, string cvName)
        {
            // The old window is closed before a new one starts, so nothing held in its controls
            // can leak into the check. Tabs taken from the old window are left behind, which is
            // why each caller fetches its tab again from the window returned here.
            window.Close();
            window = Ui.Start();
            Ui.Reenter(window, cvName);
            return window;
        }

        /// <summary>
        /// Opens the card whose text matches cardText, then clicks delete while Ui.Answering
        /// supplies DialogResult.Yes as the answer to any question the click raises.
        /// </summary>
        private static void Delete(object tab, string cardText)
        {
            Ui.Open(tab, cardText);
            Ui.Answering(DialogResult.Yes, () => Ui.Click(tab, "btnDelete_Click"));
        }

        /// <summary>
        /// Covers the personal data tab: plain fields, combo values, birth date and a photo. It
        /// checks that the photo survives re-entering and saving without a new choice, and that
        /// removing it deletes the stored file.
        /// </summary>
        [Fact]
        public void SavesPersonalDataWithPhotoAndLoadsItOnEnteringAgain()
        {
            MainWindow window = Ui.Enter("Personal CV");
            JobSeekerForm tab = Ui.Get<JobSeekerForm>(window, "jobSeekerForm1");
            // The father's name box stands in the birth date's column, not in a fifth one past the page.
            Assert.Equal(Ui.Get<DateTimePicker>(tab, "dtpBirthDate").Left, Ui.Get<TextBox>(tab, "txtMiddleName").Left);
            Ui.Get<TextBox>(tab, "txtFirstName").Text = "Ahmed";
            Ui.Get<TextBox>(tab, "txtCityName").Text = "Cairo";
            Ui.Get<TextBox>(tab, "txtMobileNumber").Text = "1001234567";
            Ui.Get<DateTimePicker>(tab, "dtpBirthDate").Value = new DateTime(1990, 3, 5);
            Ui.Get<ComboBox>(tab, "lstCountryId").SelectedValue = "4";
            Ui.Get<ComboBox>(tab, "lstGender").SelectedValue = "0";
            Ui.Get<ComboBox>(tab, "lstDriveLicense").SelectedValue = "1";
            // A 31 by 17 bitmap is written to the temp folder. That odd size lets the later check
            // tell the loaded photo apart from any default image.
            string photo = Path.Combine(Path.GetTempPath(), "tab-tests-photo.bmp");
            using (Bitmap bitmap = new Bitmap(31, 17))
                bitmap.Save(photo, ImageFormat.Bmp);
            OpenFileDialog dialog = Ui.Get<OpenFileDialog>(tab, "ofdPhoto");
            dialog.FileName = photo;
            // Calls the tab's FileOk handler directly with the dialog whose FileName points at the
            // bitmap, as if the user had picked it.
            Ui.Call(tab, "ofdPhoto_FileOk", dialog, new CancelEventArgs());
            // Save returns the messages shown while saving; exactly one, this Arabic success text,
            // is expected for this tab.
            Assert.Equal(new[] { "تمت عملية الحفظ بنجاح - هل تريد الانتقال الى الهدف الوظيفى؟" }, Ui.Save(tab));
            // Entering it again in the same window and saving keeps the photo.
            Ui.Reenter(window, "Personal CV");
            // The result of this save is not checked; only its effect on the stored photo matters.
            Ui.Save(tab);

            // Saving again without choosing a photo keeps the saved one.
            window = Restart(window, "Personal CV");
            tab = Ui.Get<JobSeekerForm>(window, "jobSeekerForm1");
            Ui.Save(tab);
            // A second restart is needed so the checks below read what the save without a photo
            // choice actually stored.
            window = Restart(window, "Personal CV");
            tab = Ui.Get<JobSeekerForm>(window, "jobSeekerForm1");
            Assert.Equal("Ahmed", Ui.Get<TextBox>(tab, "txtFirstName").Text);
            Assert.Equal("Cairo", Ui.Get<TextBox>(tab, "txtCityName").Text);
            Assert.Equal("1001234567", Ui.Get<TextBox>(tab, "txtMobileNumber").Text);
            // Only the date part is compared, so any time of day the picker carries does not
            // matter.
            Assert.Equal(new DateTime(1990, 3, 5), Ui.Get<DateTimePicker>(tab, "dtpBirthDate").Value.Date);
            Assert.Equal("4", Ui.Get<ComboBox>(tab, "lstCountryId").SelectedValue);
            // Gender is checked through the combo's displayed Arabic text for the value "0" rather
            // than through SelectedValue.
            Assert.Equal("ذكر", Ui.Get<ComboBox>(tab, "lstGender").Text);
            Assert.Equal("1", Ui.Get<ComboBox>(tab, "lstDriveLicense").SelectedValue);
            // Under Mono the PictureBox loads its ImageLocation in the background.
            PictureBox picture = Ui.Get<PictureBox>(tab, "pbxPhoto");
            // Polls up to 100 times with a 20 ms sleep, about two seconds in all, pumping messages
            // each time so the background load can finish.
            for (int i = 0; i < 100 && picture.Image.Size != new Size(31, 17); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.Equal(new Size(31, 17), picture.Image.Size);
            // Removing the photo and saving deletes the saved one.
            Ui.Click(tab, "btnDeletePic_Click");
            Ui.Save(tab);
            // The stored photo lives in the CV's data folder under the CV's own name with a .bmp
            // extension; after removal and save it must be gone.
            Assert.False(File.Exists(Path.Combine(Ui.Data, "Personal CV", "Personal CV.bmp")));
            window.Close();
        }

        /// <summary>
        /// Covers the job target tab: a multi-line objective, salary, two combos and two
        /// multi-select lists. Both lists must come back with the same selections after a restart
        /// and a re-entry.
        /// </summary>
        [Fact]
        public void SavesTheJobTargetWithIndustriesAndCountriesAndLoadsItOnEnteringAgain()
        {
            MainWindow window = Ui.Enter("Job Target CV");
            CurriculumVitaeForm tab = Ui.Get<CurriculumVitaeForm>(window, "curriculumVitaeForm1");
            // The objective holds a line break to prove multi-line text is stored and loaded
            // unchanged.
            Ui.Get<TextBox>(tab, "txtCareerObjective").Text = "Lead a team" + Environment.NewLine + "of five";
            Ui.Get<TextBox>(tab, "txtRequiredJobTitle").Text = "Accountant";
            Ui.Get<TextBox>(tab, "txtLeastMonthSalary").Text = "5000";
            Ui.Get<ComboBox>(tab, "lstCareerLevelId").SelectedValue = "4";
            Ui.Get<ComboBox>(tab, "lstPeriodToWorkId").SelectedValue = "3";
            ListBox industries = Ui.Get<ListBox>(tab, "lstRequieredIndustry");
            ListBox countries = Ui.Get<ListBox>(tab, "lstRequieredCountry");
            // Clearing first drops any default selection. The test relies on each following
            // SelectedValue assignment adding to the selection rather than replacing it, as the
            // later assertions of two values per list show.
            industries.ClearSelected();
            industries.SelectedValue = "2";
            industries.SelectedValue = "5";
            countries.ClearSelected();
            countries.SelectedValue = "4";
            countries.SelectedValue = "6";
            Ui.Save(tab);

            window = Restart(window, "Job Target CV");
            // Entering it again in the same session chooses the same industries and countries.
            Ui.Reenter(window, "Job Target CV");
            tab = Ui.Get<CurriculumVitaeForm>(window, "curriculumVitaeForm1");
            // Column 0 of each selected row is read as the id, so the ids can be compared whatever
            // language the names are shown in.
            Func<string, string[]> chosen = list => Ui.Get<ListBox>(tab, list).SelectedItems.Cast<DataRowView>().Select(r => (string)r[0]).ToArray();
            Assert.Equal("Lead a team" + Environment.NewLine + "of five", Ui.Get<TextBox>(tab, "txtCareerObjective").Text);
            Assert.Equal("Accountant", Ui.Get<TextBox>(tab, "txtRequiredJobTitle").Text);
            Assert.Equal("5000", Ui.Get<TextBox>(tab, "txtLeastMonthSalary").Text);
            Assert.Equal("4", Ui.Get<ComboBox>(tab, "lstCareerLevelId").SelectedValue);
            Assert.Equal("3", Ui.Get<ComboBox>(tab, "lstPeriodToWorkId").SelectedValue);
            Assert.Equal(new[] { "2", "5" }, chosen("lstRequieredIndustry"));
            Assert.Equal(new[] { "4", "6" }, chosen("lstRequieredCountry"));

            // After the window's language is switched, the country selection must stay the same.
            // Column 1, the display name, now reads in English for ids 4 and 6.
            Ui.Click(window, "btnLanguage_Click");
            Assert.Equal(new[] { "Saudi Arabia", "Kuwait" }, Ui.Get<ListBox>(tab, "lstRequieredCountry").SelectedItems.Cast<DataRowView>().Select(r => (string)r[1]));
            window.Close();
        }

        /// <summary>
        /// Covers the education tab. It adds two entries, resaves, edits one, deletes the other,
        /// and checks the one remaining card in both languages.
        /// </summary>
        [Fact]
        public void AddsEditsAndDeletesEducationShowingTheCardsInEitherLanguage()
        {
            MainWindow window = Ui.Enter("Education CV");
            CVEducationForm tab = Ui.Get<CVEducationForm>(window, "cvEducationForm1");
            foreach (string institute in new[] { "Cairo University", "Ain Shams University" })
                Ui.Add(tab, () =>
                {
                    Ui.Get<TextBox>(tab, "txtInstituteName").Text = institute;
                    Ui.Get<ComboBox>(tab, "cbxCountry").SelectedValue = "3";
                    Ui.Get<TextBox>(tab, "txtCityName").Text = "Giza";
                    Ui.Get<ComboBox>(tab, "cbxDegree").SelectedValue = "3";
                    Ui.Get<ComboBox>(tab, "cbxFromMonth").SelectedValue = "9";
                    Ui.Get<ComboBox>(tab, "cbxFromYear").Text = "2005";
                });
            // Saving the new entry again updates it rather than writing a copy.
            Ui.Save(tab);
            Ui.Open(tab, "Cairo University");
            Ui.Get<TextBox>(tab, "txtMajor").Text = "Physics";
            Ui.Save(tab);
            Delete(tab, "Ain Shams University");

            window = Restart(window, "Education CV");
            tab = Ui.Get<CVEducationForm>(window, "cvEducationForm1");
            // Assert.Single also returns that card, and its text uses "\n" between lines, so each
            // assertion includes the line's label spacing and trailing newline.
            string card = Assert.Single(Ui.Cards(tab)).Text;
            Assert.Contains("الجهة التعليمية  : Cairo University\n", card);
            Assert.Contains("الدولة    : مصر\n", card);
            Assert.Contains("المدينة   : Giza\n", card);
            Assert.Contains("الدرجة    : بكالوريوس\n", card);
            Assert.Contains("التخصص    : Physics\n", card);
            // Month 9 and year 2005 from the form are shown together as "9 - 2005".
            Assert.Contains("بداية الدراسة   : 9 - 2005\n", card);

            Ui.Click(window, "btnLanguage_Click");
            card = Assert.Single(Ui.Cards(tab)).Text;
            Assert.Contains("Country    : Egypt\n", card);
            Assert.Contains("Degree    : Bachelor's degree/higher diploma\n", card);
            // Opening the card after the switch checks the editor fields. The month combo now
            // shows the English name for value 9.
            Ui.Open(tab, "Cairo University");
            Assert.Equal("Giza", Ui.Get<TextBox>(tab, "txtCityName").Text);
            Assert.Equal("September", Ui.Get<ComboBox>(tab, "cbxFromMonth").Text);
            Assert.Equal("2005", Ui.Get<ComboBox>(tab, "cbxFromYear").Text);
            window.Close();
        }

        /// <summary>
        /// Same flow as the education test for the experience tab, with a multi-line description
        /// added to the kept entry.
        /// </summary>
        [Fact]
        public void AddsEditsAndDeletesExperienceShowingTheCardsInEitherLanguage()
        {
            MainWindow window = Ui.Enter("Experience CV");
            CVExperienceForm tab = Ui.Get<CVExperienceForm>(window, "cvExperienceForm1");
            foreach (string company in new[] { "Orascom", "Vodafone" })
                Ui.Add(tab, () =>
                {
                    Ui.Get<TextBox>(tab, "txtJobTitle").Text = "Accountant";
                    Ui.Get<TextBox>(tab, "txtCompanyName").Text = company;
                    Ui.Get<ComboBox>(tab, "cbxCountry").SelectedValue = "5";
                    Ui.Get<TextBox>(tab, "txtCityName").Text = "Dubai";
                    Ui.Get<ComboBox>(tab, "cbxSubIndustry").SelectedValue = "2";
                    Ui.Get<ComboBox>(tab, "cbxToMonth").SelectedValue = "6";
                    Ui.Get<ComboBox>(tab, "cbxToYear").Text = "2012";
                });
            // Saving the entry just added once more changes it rather than adding a copy.
            Ui.Save(tab);
            Ui.Open(tab, "Vodafone");
            Ui.Get<TextBox>(tab, "txtDescription").Text = "Payroll" + Environment.NewLine + "Audit";
            Ui.Save(tab);
            Delete(tab, "Orascom");

            window = Restart(window, "Experience CV");
            tab = Ui.Get<CVExperienceForm>(window, "cvExperienceForm1");
            string card = Assert.Single(Ui.Cards(tab)).Text;
            Assert.Contains("اسم الشركة : Vodafone\n", card);
            Assert.Contains("الدولة    : الامارات\n", card);
            Assert.Contains("المدينة   : Dubai\n", card);
            Assert.Contains("المجال    : دعم الأعمال\n", card);
            Assert.Contains("تاريخ الاتمام    : 6 - 2012\n", card);
            // Only the description's first line is matched, with no trailing newline, since the
            // text continues onto a second line.
            Assert.Contains("الوصف     : Payroll", card);

            Ui.Click(window, "btnLanguage_Click");
            card = Assert.Single(Ui.Cards(tab)).Text;
            Assert.Contains("Country : United Arab Emirates\n", card);
            Assert.Contains("Industry : Business Support\n", card);
            Ui.Open(tab, "Vodafone");
            Assert.Equal("Accountant", Ui.Get<TextBox>(tab, "txtJobTitle").Text);
            Assert.Equal("June", Ui.Get<ComboBox>(tab, "cbxToMonth").Text);
            Assert.Equal("2012", Ui.Get<ComboBox>(tab, "cbxToYear").Text);
            Assert.Equal("Payroll" + Environment.NewLine + "Audit", Ui.Get<TextBox>(tab, "txtDescription").Text);
            window.Close();
        }

        /// <summary>
        /// Covers the language tab with language ids "1" and "2". Cards are opened by their Arabic
        /// language names, which shows the card text carries the chosen language's name.
        /// </summary>
        [Fact]
        public void AddsEditsAndDeletesLanguagesShowingTheCardsInEitherLanguage()
        {
            MainWindow window = Ui.Enter("Languages CV");
            CVLanguageSkillForm tab = Ui.Get<CVLanguageSkillForm>(window, "cvLanguageSkillForm1");
            foreach (string language in new[] { "1", "2" })
                Ui.Add(tab, () => Ui.Get<ComboBox>(tab, "lstLanguageId").SelectedValue = language);
            Ui.Open(tab, "الانجليزية");
            Ui.Get<ComboBox>(tab, "lstSkillLevelId").SelectedValue = "3";
            Ui.Save(tab);
            Delete(tab, "العربية");

            // Re-entering in the same window reuses the same tab object, so it is not fetched
            // again here.
            Ui.Reenter(window, "Languages CV");
            string card = Assert.Single(Ui.Cards(tab)).Text;
            Assert.Contains("اللغة  : الانجليزية\n", card);
            Assert.Contains("مستوى اللغة    : خبير\n", card);
            Ui.Click(window, "btnLanguage_Click");
            card = Assert.Single(Ui.Cards(tab)).Text;
            Assert.Contains("Language : English\n", card);
            Assert.Contains("Language Level : Expert\n", card);
            window.Close();
        }

        /// <summary>
        /// Covers the skills tab: two skills are added, one is renamed and given a level, and the
        /// other is deleted.
        /// </summary>
        [Fact]
        public void AddsEditsAndDeletesSkillsShowingTheCardsInEitherLanguage()
        {
            MainWindow window = Ui.Enter("Skills CV");
            CVSkillForm tab = Ui.Get<CVSkillForm>(window, "cvSkillForm1");
            foreach (string skill in new[] { "Excel", "Typing" })
                Ui.Add(tab, () => Ui.Get<TextBox>(tab, "txtSkillName").Text = skill);
            Ui.Open(tab, "Excel");
            Ui.Get<TextBox>(tab, "txtSkillName").Text = "Excel macros";
            Ui.Get<ComboBox>(tab, "lstSkillLevelId").SelectedValue = "2";
            Ui.Save(tab);
            Delete(tab, "Typing");

            Ui.Reenter(window, "Skills CV");
            string card = Assert.Single(Ui.Cards(tab)).Text;
            Assert.Contains("المهارة  : Excel macros\n", card);
            Assert.Contains("مستوى المهارة    : متوسط\n", card);
            Ui.Click(window, "btnLanguage_Click");
            card = Assert.Single(Ui.Cards(tab)).Text;
            Assert.Contains("Skill Name : Excel macros\n", card);
            Assert.Contains("Skill Level : Intermediate\n", card);
            window.Close();
        }

        /// <summary>
        /// Checks the length rule on the skill name at its boundary: 251 characters set the error,
        /// while exactly 250 clear it.
        /// </summary>
        [Fact]
        public void ShowsTheMaximumSizeBesideASkillNameLongerThan250()
        {
            MainWindow window = Ui.Enter("Long Skill CV");
            CVSkillForm tab = Ui.Get<CVSkillForm>(window, "cvSkillForm1");
            TextBox name = Ui.Get<TextBox>(tab, "txtSkillName");
            ErrorProvider errors = Ui.Get<ErrorProvider>(tab, "errorProvider");
            name.Text = new string('x', 251);
            // ValidateChildren runs the controls' validation, which is what sets or clears the
            // ErrorProvider message read below.
            tab.ValidateChildren();
            Assert.Equal("Maximum size is 250.", errors.GetError(name));
            name.Text = new string('x', 250);
            tab.ValidateChildren();
            // A cleared error reads back as an empty string, not null.
            Assert.Equal("", errors.GetError(name));
            window.Close();
        }

        /// <summary>
        /// Covers the references tab. Two references are added, a phone number is given to one, the
        /// other is deleted, and the remaining card is checked in both languages.
        /// </summary>
        [Fact]
        public void AddsEditsAndDeletesReferencesShowingTheCardsInEitherLanguage()
        {
            MainWindow window = Ui.Enter("References CV");
            CVReferenceForm tab = Ui.Get<CVReferenceForm>(window, "cvReferenceForm1");
            foreach (string reference in new[] { "Omar Said", "Mona Adel" })
                Ui.Add(tab, () =>
                {
                    Ui.Get<TextBox>(tab, "txtReferenceName").Text = reference;
                    Ui.Get<TextBox>(tab, "txtCompanyName").Text = "Orascom";
                    Ui.Get<TextBox>(tab, "txtJobTitle").Text = "Manager";
                    Ui.Get<TextBox>(tab, "txtEmail").Text = "ref@example.com";
                });
            Ui.Open(tab, "Mona Adel");
            Ui.Get<TextBox>(tab, "txtPhone").Text = "0123456789";
            // The expected success message here is compared exactly, trailing space included, and
            // differs from the personal data tab's message.
            Assert.Equal(new[] { "تمت عملية الحفظ بنجاح " }, Ui.Save(tab));
            Delete(tab, "Omar Said");

            Ui.Reenter(window, "References CV");
            string card = Assert.Single(Ui.Cards(tab)).Text;
            Assert.Contains("الاسم : Mona Adel\n", card);
            Assert.Contains("الشركة    : Orascom\n", card);
            Assert.Contains("رقم الهاتف : 0123456789\n", card);
            Ui.Click(window, "btnLanguage_Click");
            card = Assert.Single(Ui.Cards(tab)).Text;
            Assert.Contains("Name : Mona Adel\n", card);
            Assert.Contains("E - Mail : ref@example.com\n", card);
            Assert.Contains("Phone : 0123456789\n", card);
            window.Close();
        }
    }
}
