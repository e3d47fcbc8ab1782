namespace CVBuilder.UI
{
    partial class MainWindow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvCV = new System.Windows.Forms.DataGridView();
            this.CVName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnNewCV = new System.Windows.Forms.Button();
            this.txtCVName = new System.Windows.Forms.TextBox();
            this.pnlNewCV = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEnter = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabMainTab = new System.Windows.Forms.TabControl();
            this.tabPersonalData = new System.Windows.Forms.TabPage();
            this.jobSeekerForm1 = new JobSeekerForm();
            this.tabJobData = new System.Windows.Forms.TabPage();
            this.curriculumVitaeForm1 = new CurriculumVitaeForm();
            this.tabEducation = new System.Windows.Forms.TabPage();
            this.cvEducationForm1 = new CVEducationForm();
            this.tabExperience = new System.Windows.Forms.TabPage();
            this.cvExperienceForm1 = new CVExperienceForm();
            this.tabLanguage = new System.Windows.Forms.TabPage();
            this.cvLanguageSkillForm1 = new CVLanguageSkillForm();
            this.tabSkills = new System.Windows.Forms.TabPage();
            this.cvSkillForm1 = new CVSkillForm();
            this.tabReference = new System.Windows.Forms.TabPage();
            this.cvReferenceForm1 = new CVReferenceForm();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnLanguage = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lnkLansano = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCV)).BeginInit();
            this.pnlNewCV.SuspendLayout();
            this.tabMainTab.SuspendLayout();
            this.tabPersonalData.SuspendLayout();
            this.tabJobData.SuspendLayout();
            this.tabEducation.SuspendLayout();
            this.tabExperience.SuspendLayout();
            this.tabLanguage.SuspendLayout();
            this.tabSkills.SuspendLayout();
            this.tabReference.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvCV
            // 
            this.dgvCV.AllowUserToAddRows = false;
            this.dgvCV.AllowUserToDeleteRows = false;
            this.dgvCV.AllowUserToResizeColumns = false;
            this.dgvCV.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkOrange;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dgvCV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCV.BackgroundColor = System.Drawing.Color.PeachPuff;
            this.dgvCV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCV.ColumnHeadersHeight = 33;
            this.dgvCV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CVName});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCV.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCV.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCV.Location = new System.Drawing.Point(36, 102);
            this.dgvCV.MultiSelect = false;
            this.dgvCV.Name = "dgvCV";
            this.dgvCV.ReadOnly = true;
            this.dgvCV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.DarkGreen;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCV.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCV.RowHeadersVisible = false;
            this.dgvCV.RowHeadersWidth = 15;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.DarkOrange;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            this.dgvCV.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvCV.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvCV.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvCV.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Maroon;
            this.dgvCV.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvCV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCV.Size = new System.Drawing.Size(217, 401);
            this.dgvCV.TabIndex = 5;
            // 
            // CVName
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Coral;
            this.CVName.DefaultCellStyle = dataGridViewCellStyle6;
            this.CVName.FillWeight = 126.8546F;
            this.CVName.HeaderText = "مسمى السيرة الذاتية";
            this.CVName.Name = "CVName";
            this.CVName.ReadOnly = true;
            // 
            // btnNewCV
            // 
            this.btnNewCV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewCV.BackColor = System.Drawing.Color.DarkOrange;
            this.btnNewCV.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNewCV.ForeColor = System.Drawing.Color.White;
            this.btnNewCV.Location = new System.Drawing.Point(36, 61);
            this.btnNewCV.Name = "btnNewCV";
            this.btnNewCV.Size = new System.Drawing.Size(218, 25);
            this.btnNewCV.TabIndex = 6;
            this.btnNewCV.Text = "انشاء سيرة ذاتية جديدة";
            this.btnNewCV.UseVisualStyleBackColor = false;
            this.btnNewCV.Click += new System.EventHandler(this.btnNewCV_Click);
            // 
            // txtCVName
            // 
            this.txtCVName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCVName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCVName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtCVName.Location = new System.Drawing.Point(36, 35);
            this.txtCVName.Name = "txtCVName";
            this.txtCVName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCVName.Size = new System.Drawing.Size(218, 20);
            this.txtCVName.TabIndex = 0;
            // 
            // pnlNewCV
            // 
            this.pnlNewCV.BackColor = System.Drawing.Color.White;
            this.pnlNewCV.Controls.Add(this.btnDelete);
            this.pnlNewCV.Controls.Add(this.btnEnter);
            this.pnlNewCV.Controls.Add(this.dgvCV);
            this.pnlNewCV.Controls.Add(this.btnNewCV);
            this.pnlNewCV.Controls.Add(this.txtCVName);
            this.pnlNewCV.Controls.Add(this.label2);
            this.pnlNewCV.Controls.Add(this.label1);
            this.pnlNewCV.Location = new System.Drawing.Point(3, 5);
            this.pnlNewCV.Name = "pnlNewCV";
            this.pnlNewCV.Size = new System.Drawing.Size(291, 579);
            this.pnlNewCV.TabIndex = 8;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackColor = System.Drawing.Color.DarkOrange;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(35, 545);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(103, 25);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "حذف";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEnter
            // 
            this.btnEnter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnter.BackColor = System.Drawing.Color.DarkOrange;
            this.btnEnter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEnter.ForeColor = System.Drawing.Color.White;
            this.btnEnter.Location = new System.Drawing.Point(150, 545);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(103, 25);
            this.btnEnter.TabIndex = 7;
            this.btnEnter.Text = "دخول / عرض ";
            this.btnEnter.UseVisualStyleBackColor = false;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(8, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(274, 521);
            this.label2.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gainsboro;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(284, 533);
            this.label1.TabIndex = 9;
            // 
            // tabMainTab
            // 
            this.tabMainTab.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabMainTab.Controls.Add(this.tabPersonalData);
            this.tabMainTab.Controls.Add(this.tabJobData);
            this.tabMainTab.Controls.Add(this.tabEducation);
            this.tabMainTab.Controls.Add(this.tabExperience);
            this.tabMainTab.Controls.Add(this.tabLanguage);
            this.tabMainTab.Controls.Add(this.tabSkills);
            this.tabMainTab.Controls.Add(this.tabReference);
            this.tabMainTab.Location = new System.Drawing.Point(306, 4);
            this.tabMainTab.Name = "tabMainTab";
            this.tabMainTab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabMainTab.RightToLeftLayout = true;
            this.tabMainTab.SelectedIndex = 0;
            this.tabMainTab.Size = new System.Drawing.Size(649, 538);
            this.tabMainTab.TabIndex = 9;
            this.tabMainTab.Visible = false;
            // 
            // tabPersonalData
            // 
            this.tabPersonalData.BackColor = System.Drawing.Color.White;
            this.tabPersonalData.Controls.Add(this.jobSeekerForm1);
            this.tabPersonalData.Location = new System.Drawing.Point(4, 25);
            this.tabPersonalData.Name = "tabPersonalData";
            this.tabPersonalData.Padding = new System.Windows.Forms.Padding(3);
            this.tabPersonalData.Size = new System.Drawing.Size(641, 509);
            this.tabPersonalData.TabIndex = 1;
            this.tabPersonalData.Text = "البيانات الشخصية";
            // 
            // jobSeekerForm1
            // 
            this.jobSeekerForm1.BackColor = System.Drawing.Color.Transparent;
            this.jobSeekerForm1.Location = new System.Drawing.Point(6, 9);
            this.jobSeekerForm1.Name = "jobSeekerForm1";
            this.jobSeekerForm1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.jobSeekerForm1.Size = new System.Drawing.Size(630, 377);
            this.jobSeekerForm1.TabIndex = 0;
            // 
            // tabJobData
            // 
            this.tabJobData.BackColor = System.Drawing.Color.White;
            this.tabJobData.Controls.Add(this.curriculumVitaeForm1);
            this.tabJobData.Location = new System.Drawing.Point(4, 25);
            this.tabJobData.Name = "tabJobData";
            this.tabJobData.Padding = new System.Windows.Forms.Padding(3);
            this.tabJobData.Size = new System.Drawing.Size(641, 509);
            this.tabJobData.TabIndex = 2;
            this.tabJobData.Text = "الوظيفة المستهدفة";
            // 
            // curriculumVitaeForm1
            // 
            this.curriculumVitaeForm1.BackColor = System.Drawing.Color.Transparent;
            this.curriculumVitaeForm1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.curriculumVitaeForm1.Location = new System.Drawing.Point(3, 3);
            this.curriculumVitaeForm1.Name = "curriculumVitaeForm1";
            this.curriculumVitaeForm1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.curriculumVitaeForm1.Size = new System.Drawing.Size(635, 450);
            this.curriculumVitaeForm1.TabIndex = 0;
            // 
            // tabEducation
            // 
            this.tabEducation.BackColor = System.Drawing.Color.White;
            this.tabEducation.Controls.Add(this.cvEducationForm1);
            this.tabEducation.Location = new System.Drawing.Point(4, 25);
            this.tabEducation.Name = "tabEducation";
            this.tabEducation.Padding = new System.Windows.Forms.Padding(3);
            this.tabEducation.Size = new System.Drawing.Size(641, 509);
            this.tabEducation.TabIndex = 3;
            this.tabEducation.Text = "الشهادات التعليمية";
            // 
            // cvEducationForm1
            // 
            this.cvEducationForm1.BackColor = System.Drawing.Color.Transparent;
            this.cvEducationForm1.Location = new System.Drawing.Point(7, 20);
            this.cvEducationForm1.Name = "cvEducationForm1";
            this.cvEducationForm1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cvEducationForm1.Size = new System.Drawing.Size(626, 469);
            this.cvEducationForm1.TabIndex = 0;
            // 
            // tabExperience
            // 
            this.tabExperience.BackColor = System.Drawing.Color.White;
            this.tabExperience.Controls.Add(this.cvExperienceForm1);
            this.tabExperience.Location = new System.Drawing.Point(4, 25);
            this.tabExperience.Name = "tabExperience";
            this.tabExperience.Padding = new System.Windows.Forms.Padding(3);
            this.tabExperience.Size = new System.Drawing.Size(641, 509);
            this.tabExperience.TabIndex = 4;
            this.tabExperience.Text = "الخبرات السابقة";
            // 
            // cvExperienceForm1
            // 
            this.cvExperienceForm1.BackColor = System.Drawing.Color.Transparent;
            this.cvExperienceForm1.Location = new System.Drawing.Point(8, 20);
            this.cvExperienceForm1.Name = "cvExperienceForm1";
            this.cvExperienceForm1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cvExperienceForm1.Size = new System.Drawing.Size(625, 469);
            this.cvExperienceForm1.TabIndex = 0;
            // 
            // tabLanguage
            // 
            this.tabLanguage.BackColor = System.Drawing.Color.White;
            this.tabLanguage.Controls.Add(this.cvLanguageSkillForm1);
            this.tabLanguage.Location = new System.Drawing.Point(4, 25);
            this.tabLanguage.Name = "tabLanguage";
            this.tabLanguage.Padding = new System.Windows.Forms.Padding(3);
            this.tabLanguage.Size = new System.Drawing.Size(641, 509);
            this.tabLanguage.TabIndex = 5;
            this.tabLanguage.Text = "اللغات";
            // 
            // cvLanguageSkillForm1
            // 
            this.cvLanguageSkillForm1.BackColor = System.Drawing.Color.Transparent;
            this.cvLanguageSkillForm1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cvLanguageSkillForm1.Location = new System.Drawing.Point(19, 19);
            this.cvLanguageSkillForm1.Name = "cvLanguageSkillForm1";
            this.cvLanguageSkillForm1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cvLanguageSkillForm1.Size = new System.Drawing.Size(602, 470);
            this.cvLanguageSkillForm1.TabIndex = 0;
            // 
            // tabSkills
            // 
            this.tabSkills.BackColor = System.Drawing.Color.White;
            this.tabSkills.Controls.Add(this.cvSkillForm1);
            this.tabSkills.Location = new System.Drawing.Point(4, 25);
            this.tabSkills.Name = "tabSkills";
            this.tabSkills.Padding = new System.Windows.Forms.Padding(3);
            this.tabSkills.Size = new System.Drawing.Size(641, 509);
            this.tabSkills.TabIndex = 6;
            this.tabSkills.Text = "المهارات";
            // 
            // cvSkillForm1
            // 
            this.cvSkillForm1.BackColor = System.Drawing.Color.Transparent;
            this.cvSkillForm1.Location = new System.Drawing.Point(19, 19);
            this.cvSkillForm1.Name = "cvSkillForm1";
            this.cvSkillForm1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cvSkillForm1.Size = new System.Drawing.Size(603, 470);
            this.cvSkillForm1.TabIndex = 0;
            // 
            // tabReference
            // 
            this.tabReference.BackColor = System.Drawing.Color.White;
            this.tabReference.Controls.Add(this.cvReferenceForm1);
            this.tabReference.Location = new System.Drawing.Point(4, 25);
            this.tabReference.Name = "tabReference";
            this.tabReference.Padding = new System.Windows.Forms.Padding(3);
            this.tabReference.Size = new System.Drawing.Size(641, 509);
            this.tabReference.TabIndex = 7;
            this.tabReference.Text = "المرجعيات";
            // 
            // cvReferenceForm1
            // 
            this.cvReferenceForm1.BackColor = System.Drawing.Color.Transparent;
            this.cvReferenceForm1.Location = new System.Drawing.Point(8, 36);
            this.cvReferenceForm1.Name = "cvReferenceForm1";
            this.cvReferenceForm1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cvReferenceForm1.Size = new System.Drawing.Size(625, 436);
            this.cvReferenceForm1.TabIndex = 0;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnExit);
            this.pnlButtons.Controls.Add(this.btnLanguage);
            this.pnlButtons.Controls.Add(this.btnUpload);
            this.pnlButtons.Controls.Add(this.btnPrint);
            this.pnlButtons.Location = new System.Drawing.Point(304, 544);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(641, 40);
            this.pnlButtons.TabIndex = 10;
            this.pnlButtons.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.BackColor = System.Drawing.Color.DarkOrange;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.White;
            this.btnExit.Location = new System.Drawing.Point(103, 7);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(128, 25);
            this.btnExit.TabIndex = 12;
            this.btnExit.Text = "خروج";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnLanguage
            // 
            this.btnLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLanguage.BackColor = System.Drawing.Color.DarkOrange;
            this.btnLanguage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLanguage.ForeColor = System.Drawing.Color.White;
            this.btnLanguage.Location = new System.Drawing.Point(238, 7);
            this.btnLanguage.Name = "btnLanguage";
            this.btnLanguage.Size = new System.Drawing.Size(128, 25);
            this.btnLanguage.TabIndex = 11;
            this.btnLanguage.Text = "English";
            this.btnLanguage.UseVisualStyleBackColor = false;
            this.btnLanguage.Click += new System.EventHandler(this.btnLanguage_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpload.BackColor = System.Drawing.Color.DarkOrange;
            this.btnUpload.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUpload.ForeColor = System.Drawing.Color.White;
            this.btnUpload.Location = new System.Drawing.Point(372, 7);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(128, 25);
            this.btnUpload.TabIndex = 10;
            this.btnUpload.Text = "رفع إلى مواردى . كوم";
            this.btnUpload.UseVisualStyleBackColor = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.BackColor = System.Drawing.Color.DarkOrange;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(506, 7);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(128, 25);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "طباعة";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lnkLansano
            // 
            this.lnkLansano.AutoSize = true;
            this.lnkLansano.Location = new System.Drawing.Point(838, 522);
            this.lnkLansano.Name = "lnkLansano";
            this.lnkLansano.Size = new System.Drawing.Size(102, 13);
            this.lnkLansano.TabIndex = 11;
            this.lnkLansano.TabStop = true;
            this.lnkLansano.Text = "www.lansano.com";
            this.lnkLansano.Visible = false;
            this.lnkLansano.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLansano_LinkClicked);
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(964, 589);
            this.Controls.Add(this.lnkLansano);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.tabMainTab);
            this.Controls.Add(this.pnlNewCV);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainWindow";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدير السير الذاتية";
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainWindow_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCV)).EndInit();
            this.pnlNewCV.ResumeLayout(false);
            this.pnlNewCV.PerformLayout();
            this.tabMainTab.ResumeLayout(false);
            this.tabPersonalData.ResumeLayout(false);
            this.tabJobData.ResumeLayout(false);
            this.tabEducation.ResumeLayout(false);
            this.tabExperience.ResumeLayout(false);
            this.tabLanguage.ResumeLayout(false);
            this.tabSkills.ResumeLayout(false);
            this.tabReference.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvCV;
        private System.Windows.Forms.Button btnNewCV;
        private System.Windows.Forms.TextBox txtCVName;
        private System.Windows.Forms.Panel pnlNewCV;
        private System.Windows.Forms.TabPage tabPersonalData;
        private System.Windows.Forms.TabPage tabJobData;
        private System.Windows.Forms.TabPage tabEducation;
        private System.Windows.Forms.TabPage tabExperience;
        private System.Windows.Forms.TabPage tabLanguage;
        private System.Windows.Forms.TabPage tabSkills;
        private System.Windows.Forms.TabPage tabReference;
        private System.Windows.Forms.Button btnEnter;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn CVName;
        internal System.Windows.Forms.TabControl tabMainTab;
        private System.Windows.Forms.LinkLabel lnkLansano;
        private System.Windows.Forms.Button btnLanguage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private JobSeekerForm jobSeekerForm1;
        private CurriculumVitaeForm curriculumVitaeForm1;
        private CVEducationForm cvEducationForm1;
        private CVExperienceForm cvExperienceForm1;
        private CVLanguageSkillForm cvLanguageSkillForm1;
        private CVSkillForm cvSkillForm1;
        private CVReferenceForm cvReferenceForm1;
        private System.Windows.Forms.Button btnExit;
    }
}
