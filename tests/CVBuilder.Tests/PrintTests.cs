/*
 * Checks the data that the report objects built by ShowReportForm receive, reading each report's
 * table data source by reflection. It fills the personal tab and one skill of an entered CV, then
 * compares what the Arabic report gets and, after a language switch, what the English report gets.
 */
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CVBuilder.UI;
using CVBuilder.UI.Reports;
using Xunit;

namespace CVBuilder.Tests
{
    /// <summary>
    /// Print: what ShowReportForm hands to the report of the entered CV, in each language.
    /// </summary>
    public class PrintTests
    {
        /// <summary>
        /// Builds a fresh form, reads the named report field's table data source and disposes the
        /// form, returning the DataTable it read before disposal.
        /// </summary>
        private static DataTable Printed(string report, string table)
        {
            ShowReportForm form = new ShowReportForm();
            DataTable data = Ui.Get<ReportClass>(form, report).Database.Tables[table].DataSource;
            form.Dispose();
            return data;
        }

        [Fact]
        public void PrintsTheEnteredCvInTheActiveLanguage()
        {
            MainWindow window = Ui.Enter("Printed CV");
            JobSeekerForm personal = Ui.Get<JobSeekerForm>(window, "jobSeekerForm1");
            Ui.Get<TextBox>(personal, "txtFirstName").Text = "Ahmed";
            // Index 1 is the gender entry that each report renders as the gender text checked
            // below.
            Ui.Get<ComboBox>(personal, "lstGender").SelectedIndex = 1;
            Ui.Save(personal);
            CVSkillForm skills = Ui.Get<CVSkillForm>(window, "cvSkillForm1");
            Ui.Add(skills, () => Ui.Get<TextBox>(skills, "txtSkillName").Text = "C#");

            DataRow seeker = Printed("CVreport1", "JobSeeker").Rows[0];
            Assert.Equal("Ahmed", seeker["FirstName"]);
            Assert.Equal("ذكر", seeker["Gender"]);
            // No photo was chosen: the placeholder beside the executable stands in.
            Assert.IsType<byte[]>(seeker["Photo"]);
            Assert.Equal("C#", Printed("CVreport1", "CVSkill").Rows[0]["SkillName"]);

            Ui.Click(window, "btnLanguage_Click");
            Assert.Equal("Male", Printed("EnCVreport1", "JobSeeker").Rows[0]["Gender"]);
            // With English active, the Arabic report on a new form gets no data source at all, so
            // only the report for the active language is filled.
            Assert.Null(Ui.Get<ReportClass>(new ShowReportForm(), "CVreport1").Database.Tables["JobSeeker"].DataSource);
            // Switching back leaves Arabic active, as the other tests expect.
            Ui.Click(window, "btnLanguage_Click");
            window.Close();
        }
    }
}
