using CrystalDecisions.CrystalReports.Engine;

namespace CVBuilder.UI.Reports
{
    /// <summary>
    /// The CV report in English, with the tables ShowReportForm fills.
    /// </summary>
    public class EnCVreport : ReportClass
    {
        public EnCVreport()
            : base("JobSeeker", "CurriculumVitae", "CVRequiredCountry", "CVRequiredIndustry", "CVEducation",
                  "CVExperience", "CVLanguageSkill", "CVSkill", "CVReference")
        {
        }
    }
}
