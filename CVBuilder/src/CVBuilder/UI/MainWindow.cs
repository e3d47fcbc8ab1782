using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace CVBuilder.UI
{
    public partial class MainWindow : Form
    {
        public MainWindow()
        {
            this.InitializeComponent();
        }

        private void mnuCloseWindow_Click(object sender, EventArgs e)
        {
            if (ActiveMdiChild != null)
                ActiveMdiChild.Close();
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void MainWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Reports.ShowReportForm showReportForm = new Reports.ShowReportForm();
            showReportForm.Show();
        }

        private void MainWindow_Load(object sender, EventArgs e)
        {
            // The width of 305 shows only the CV list panel (291 wide at x 3); btnEnter_Click
            // widens the window to 965 to reveal the tabs and button bar.
            this.Size = new Size(305, this.Size.Height);
            this.StartPosition = FormStartPosition.CenterScreen;

            // Each subfolder of CVBuilderData is one CV, and the folder name is the CV name shown
            // in the grid.
            if (!Directory.Exists(Application.StartupPath + @"\CVBuilderData"))
                Directory.CreateDirectory(Application.StartupPath + @"\CVBuilderData");

            this.FillCvDataGrid();

            // Arabic is always applied at load, which also sets Program.isArabic to true, whatever
            // the designer texts say.
            this.ToArabic();
        }

        private void btnNewCV_Click(object sender, EventArgs e)
        {
            if (txtCVName.Text != "")
            {
                if (txtCVName.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    MessageBox.Show("الاسم يحتوي على رموز غير مسموح بها - من فضلك ادخل اسم جديد");
                    this.txtCVName.Focus();
                    return;
                }

                // The typed name becomes a folder name as typed, so a name that already exists is
                // rejected rather than merged.
                if (!Directory.Exists(Application.StartupPath + @"\CVBuilderData\" + txtCVName.Text))
                {
                    Directory.CreateDirectory(Application.StartupPath + @"\CVBuilderData\" + txtCVName.Text);
                    // Every new CV gets these five section folders beside its own folder.
                    Directory.CreateDirectory(Application.StartupPath + @"\CVBuilderData\" + txtCVName.Text + @"\" + "Education");
                    Directory.CreateDirectory(Application.StartupPath + @"\CVBuilderData\" + txtCVName.Text + @"\" + "Languages");
                    Directory.CreateDirectory(Application.StartupPath + @"\CVBuilderData\" + txtCVName.Text + @"\" + "Skills");
                    Directory.CreateDirectory(Application.StartupPath + @"\CVBuilderData\" + txtCVName.Text + @"\" + "Experience");
                    Directory.CreateDirectory(Application.StartupPath + @"\CVBuilderData\" + txtCVName.Text + @"\" + "Reference");

                    // The new CV becomes the current one, and Program.JobSeeker is reset to
                    // Guid.Empty.
                    Program.CvName = this.txtCVName.Text;
                    Program.JobSeeker = Guid.Empty;

                    this.FillCvDataGrid();

                    this.txtCVName.Text = "";
                }
                else
                {
                    MessageBox.Show("هذا الاسم موجود مسبقا - من فضلك ادخل اسم جديد");
                }
            }
            else
            {
                MessageBox.Show("من فضلك ضع اسما للسيرة الذاتية");
                this.txtCVName.Focus();
            }
        }

        private void FillCvDataGrid()
        {
            // Clearing first keeps repeated refills from duplicating rows.
            this.dgvCV.Rows.Clear();
            string[] dirs = Directory.GetDirectories(Application.StartupPath + @"\CVBuilderData");
            DataGridViewRow row;

            foreach (string path in dirs)
            {
                row = new DataGridViewRow();
                row.CreateCells(this.dgvCV);
                // Keeps only the folder's own name, e.g. "...\CVBuilderData\My CV" gives "My CV".
                row.Cells[0].Value = Path.GetFileName(path);

                this.dgvCV.Rows.Add(row);
            }
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            // The grid has MultiSelect off, so after this check SelectedRows[0] is the single
            // chosen row.
            if (this.dgvCV.SelectedRows.Count == 0)
            {
                MessageBox.Show("من فضلك قم باختيار سيرة ذاتية من القائمة اولا");
                return;
            }

            this.Size = new Size(965, 617);
            pnlButtons.Visible = true;
            tabMainTab.Visible = true;

            // Program.CvName is set before any tab reloads; keep it ahead of the GetFromFile and
            // FillPanelList calls.
            Program.CvName = this.dgvCV.Rows[this.dgvCV.SelectedRows[0].Index].Cells[0].Value.ToString();

            this.curriculumVitaeForm1.GetFromFile();
            this.jobSeekerForm1.GetFromFile();

            // Each list tab is filled in the language that is active at the moment of entry.
            if (Program.isArabic)
                this.cvEducationForm1.FillPanelListArabic();
            else
                this.cvEducationForm1.FillPanelListEnglish();

            if (Program.isArabic)
                this.cvExperienceForm1.FillPanelListArabic();
            else
                this.cvExperienceForm1.FillPanelListEnglish();

            if (Program.isArabic)
                this.cvLanguageSkillForm1.FillPanelListArabic();
            else
                this.cvLanguageSkillForm1.FillPanelListEnglish();

            if (Program.isArabic)
                this.cvReferenceForm1.FillPanelListArabic();
            else
                this.cvReferenceForm1.FillPanelListEnglish();

            if (Program.isArabic)
                this.cvSkillForm1.FillPanelListArabic();
            else
                this.cvSkillForm1.FillPanelListEnglish();

            tabMainTab.SelectedIndex = 0;

            lnkLansano.Visible = true;
            lnkLansano.BringToFront();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.dgvCV.SelectedRows.Count == 0)
            {
                MessageBox.Show("من فضلك قم باختيار سيرة ذاتية من القائمة اولا");
                return;
            }

            DialogResult result = MessageBox.Show("هل أنت متأكد من الحذف ؟", "رسالة تأكيدية", MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                // The recursive delete removes the CV folder with its section folders and
                // everything in them.
                Directory.Delete(
                    Application.StartupPath + @"\CVBuilderData\" + this.dgvCV.Rows[this.dgvCV.SelectedRows[0].Index].Cells[0].Value.ToString(),
                    true
                    );

                this.FillCvDataGrid();
            }
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            Program.DB = new DBMethods();
            // ConnOpened is static and is read only after a new DBMethods is built, so the login
            // form opens only when that check passes.
            if (!DBMethods.ConnOpened)
            {
                MessageBox.Show("خطأ فى الاتصال بالسيرفر - من فضلك تأكد من اتصالك بالانترنت");
                return;
            }

            Forms.LoginForm loginForm = new Forms.LoginForm();
            loginForm.ShowDialog();
        }

        private void lnkLansano_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo("http://www.lansano.com/");
            // Mono 6.8 finds xdg-open for an address but never starts it, so on Unix the opener is named.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                sInfo = new System.Diagnostics.ProcessStartInfo("xdg-open", sInfo.FileName);

            System.Diagnostics.Process process = new System.Diagnostics.Process();
            process.StartInfo = sInfo;
            process.Start();
        }

        private void btnLanguage_Click(object sender, EventArgs e)
        {
            // The tab control stays hidden until every child control has switched language.
            this.tabMainTab.Visible = false;

            if (Program.isArabic)
                this.ToEnglish();
            else
                this.ToArabic();

            this.tabMainTab.Visible = true;
        }

        private void ToEnglish()
        {
            Program.isArabic = false;

            this.Text = "Lansano CV's Builder";

            this.RightToLeft = RightToLeft.No;
            this.RightToLeftLayout = false;

            tabMainTab.RightToLeft = RightToLeft.No;
            tabMainTab.RightToLeftLayout = false;

            // The language button always shows the name of the other language.
            this.btnLanguage.Text = "عربى";
            this.btnNewCV.Text = "Create new CV";
            this.btnPrint.Text = "Print";
            this.btnUpload.Text = "Up To Lansano.com";
            this.btnEnter.Text = "Enter / Show CV";
            this.btnDelete.Text = "Delete CV";
            this.btnExit.Text = "Exit";

            this.txtCVName.RightToLeft = RightToLeft.No;
            this.dgvCV.RightToLeft = RightToLeft.No;
            // "CVName" must match the column Name set in the designer, or this lookup fails.
            this.dgvCV.Columns["CVName"].HeaderText = "CV name";

            this.tabPersonalData.Text = "Personal Data";
            this.tabJobData.Text = "Job Target";
            this.tabEducation.Text = "Education Certificates";
            this.tabExperience.Text = "Previous Experince";
            this.tabLanguage.Text = "Languages";
            this.tabSkills.Text = "Skills";
            this.tabReference.Text = "References";

            // Enter and Delete swap places between the two languages, mirroring the designer's
            // Arabic positions (150 and 35).
            this.btnEnter.Location = new Point(35, 545);
            this.btnDelete.Location = new Point(150, 545);

            // The bottom buttons are laid out left to right here and in the reverse order in
            // ToArabic, whose values match the designer.
            this.btnPrint.Location = new Point(7, 7);
            this.btnUpload.Location = new Point(141, 7);
            this.btnLanguage.Location = new Point(275, 7);
            this.btnExit.Location = new Point(410, 7);

            this.curriculumVitaeForm1.ToEnglish();
            this.jobSeekerForm1.ToEnglish();
            this.cvEducationForm1.ToEnglish();
            this.cvExperienceForm1.ToEnglish();
            this.cvLanguageSkillForm1.ToEnglish();
            this.cvSkillForm1.ToEnglish();
            this.cvReferenceForm1.ToEnglish();
        }

        private void ToArabic()
        {
            Program.isArabic = true;

            this.Text = "مدير السير الذاتية";

            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;

            tabMainTab.RightToLeft = RightToLeft.Yes;
            tabMainTab.RightToLeftLayout = true;

            this.btnLanguage.Text = "English";
            this.btnPrint.Text = "طباعة";
            this.btnUpload.Text = "رفع إلى مواردى . كوم";
            this.btnEnter.Text = "دخول / عرض ";
            this.btnDelete.Text = "حذف";
            this.btnNewCV.Text = "إنشاء سيرة ذاتية جديدة";
            this.btnExit.Text = "خروج";

            this.txtCVName.RightToLeft = RightToLeft.Yes;
            this.dgvCV.RightToLeft = RightToLeft.Yes;
            this.dgvCV.Columns["CVName"].HeaderText = "مسمى السيرة الذاتية";

            this.tabPersonalData.Text = "البيانات الشخصية";
            this.tabJobData.Text = "الوظيفة المستهدفة";
            this.tabEducation.Text = "الشهادات التعليمية";
            this.tabExperience.Text = "الخبرات السابقة";
            this.tabLanguage.Text = "اللغات";
            this.tabSkills.Text = "المهارات";
            this.tabReference.Text = "المرجعيات";

            this.btnEnter.Location = new Point(150, 545);
            this.btnDelete.Location = new Point(35, 545);

            this.btnPrint.Location = new Point(506, 7);
            this.btnUpload.Location = new Point(372, 7);
            this.btnLanguage.Location = new Point(238, 7);
            this.btnExit.Location = new Point(103, 7);

            this.curriculumVitaeForm1.ToArabic();
            this.jobSeekerForm1.ToArabic();
            this.cvEducationForm1.ToArabic();
            this.cvExperienceForm1.ToArabic();
            this.cvLanguageSkillForm1.ToArabic();
            this.cvSkillForm1.ToArabic();
            this.cvReferenceForm1.ToArabic();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}
