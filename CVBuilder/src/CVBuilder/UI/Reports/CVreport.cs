using CrystalDecisions.CrystalReports.Engine;

namespace CVBuilder.UI.Reports
{
    /// <summary>
    /// The CV report in Arabic, with the tables ShowReportForm fills.
    /// </summary>
    public class CVreport : ReportClass
    {
        public CVreport()
            : base("JobSeeker", "CurriculumVitae", "CVRequiredCountry", "CVRequiredIndustry", "CVEducation",
                  "CVExperience", "CVLanguageSkill", "CVSkill", "CVReference")
        {
        }
    }
}
