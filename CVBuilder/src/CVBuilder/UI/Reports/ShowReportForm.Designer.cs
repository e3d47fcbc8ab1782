using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace CVBuilder.UI.Reports {
  public class ShowReportForm : Form {
    private System.ComponentModel.IContainer components = null;
    private CrystalReportViewer CvViewer;
    private CVreport CVreport1;
    private EnCVreport EnCVreport1;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      CvViewer = new CrystalReportViewer();
      CVreport1 = new CVreport();
      EnCVreport1 = new EnCVreport();
      SuspendLayout();
      //
      // CvViewer
      //
      CvViewer.ActiveViewIndex = 0;

      CvViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      CvViewer.DisplayGroupTree = false;
      CvViewer.Dock = DockStyle.Fill;
      CvViewer.Location = new System.Drawing.Point(0, 0);
      CvViewer.Name = "CvViewer";
      CvViewer.ReportSource = EnCVreport1;
      CvViewer.ShowGroupTreeButton = false;
      CvViewer.Size = new System.Drawing.Size(531, 430);
      CvViewer.TabIndex = 0;
      //
      // ShowReportForm
      //
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(531, 430);
      Controls.Add(CvViewer);
      Name = "ShowReportForm";
      ShowIcon = false;
      StartPosition = FormStartPosition.CenterScreen;
      Text = "طباعة السيرة الذاتية";
      WindowState = FormWindowState.Maximized;
      ResumeLayout(false);
    }

    public ShowReportForm() {
      InitializeComponent();

      CVBuilder.UI.CustomClasses.GetCvFromFiles dataSources = new CVBuilder.UI.CustomClasses.GetCvFromFiles();
      System.Data.DataTable cC = new System.Data.DataTable();
      cC.Columns.Add("Country");
      System.Data.DataTable iT = new System.Data.DataTable();
      iT.Columns.Add("SubIndustry");
      string country = string.Empty, industry = string.Empty;

      if (Program.isArabic) {
        CVreport1.Database.Tables["JobSeeker"].SetDataSource(dataSources.GetPersonalDataArabic());
        CVreport1.Database.Tables["CurriculumVitae"].SetDataSource(dataSources.GetCvDataArabic());
        foreach (System.Data.DataRow dr in dataSources.GetCVRequiredCountryArabic().Rows) {
          country += dr["Country"].ToString() + " - ";
        }
        if (country.Length > 3) country = country.Substring(0, country.Length - 2);
        cC.Rows.Add(country);
        foreach (System.Data.DataRow dr in dataSources.GetCVRequiredIndustryArabic().Rows) {
          industry += dr["SubIndustry"].ToString() + " - ";
        }
        if (industry.Length > 3) industry = industry.Substring(0, industry.Length - 2);
        iT.Rows.Add(industry);
        CVreport1.Database.Tables["CVRequiredCountry"].SetDataSource(cC);
        CVreport1.Database.Tables["CVRequiredIndustry"].SetDataSource(iT);
        CVreport1.Database.Tables["CVEducation"].SetDataSource(dataSources.GetEducationArabic());
        CVreport1.Database.Tables["CVExperience"].SetDataSource(dataSources.GetExperienceArabic());
        CVreport1.Database.Tables["CVLanguageSkill"].SetDataSource(dataSources.GetLanguageArabic());
        CVreport1.Database.Tables["CVSkill"].SetDataSource(dataSources.GetSkillArabic());
        CVreport1.Database.Tables["CVReference"].SetDataSource(dataSources.GetReference());
        CvViewer.ReportSource = CVreport1;
      } else {
        EnCVreport1.Database.Tables["JobSeeker"].SetDataSource(dataSources.GetPersonalDataEnglish());
        EnCVreport1.Database.Tables["CurriculumVitae"].SetDataSource(dataSources.GetCvDataEnglish());
        foreach (System.Data.DataRow dr in dataSources.GetCVRequiredCountryEnglish().Rows) {
          country += dr["Country"].ToString() + " - ";
        }
        if (country.Length > 3) country = country.Substring(0, country.Length - 2);
        cC.Rows.Add(country);
        foreach (System.Data.DataRow dr in dataSources.GetCVRequiredIndustryEnglish().Rows) {
          industry += dr["SubIndustry"].ToString() + " - ";
        }
        if (industry.Length > 3) industry = industry.Substring(0, industry.Length - 2);
        iT.Rows.Add(industry);
        EnCVreport1.Database.Tables["CVRequiredCountry"].SetDataSource(cC);
        EnCVreport1.Database.Tables["CVRequiredIndustry"].SetDataSource(iT);
        EnCVreport1.Database.Tables["CVEducation"].SetDataSource(dataSources.GetEducationEnglish());
        EnCVreport1.Database.Tables["CVExperience"].SetDataSource(dataSources.GetExperienceEnglish());
        EnCVreport1.Database.Tables["CVLanguageSkill"].SetDataSource(dataSources.GetLanguageEnglish());
        EnCVreport1.Database.Tables["CVSkill"].SetDataSource(dataSources.GetSkillEnglish());
        EnCVreport1.Database.Tables["CVReference"].SetDataSource(dataSources.GetReference());
        CvViewer.ReportSource = EnCVreport1;
      }

    }
  }
}
