namespace CVBuilder.UI
{
    partial class CVExperienceForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CVExperiencebindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.cVExperienceValidationProvider = new Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WinForms.ValidationProvider();
            this.btnNew = new System.Windows.Forms.Button();
            this.pnlData = new System.Windows.Forms.Panel();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.txtJobTitle = new System.Windows.Forms.TextBox();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.cbxCountry = new System.Windows.Forms.ComboBox();
            this.txtCityName = new System.Windows.Forms.TextBox();
            this.cbxSubIndustry = new System.Windows.Forms.ComboBox();
            this.cbxToYear = new System.Windows.Forms.ComboBox();
            this.cbxToMonth = new System.Windows.Forms.ComboBox();
            this.cbxFromYear = new System.Windows.Forms.ComboBox();
            this.cbxFromMonth = new System.Windows.Forms.ComboBox();
            this.pnlLabels = new System.Windows.Forms.Panel();
            this.lblJobTitle = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.lblCityName = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.lblSubIndustry = new System.Windows.Forms.Label();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.pnlList = new System.Windows.Forms.Panel();
            this.lblHint = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.CVExperiencebindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.pnlData.SuspendLayout();
            this.pnlControls.SuspendLayout();
            this.pnlLabels.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // cVExperienceValidationProvider
            // 
            this.cVExperienceValidationProvider.ErrorProvider = this.errorProvider;
            this.cVExperienceValidationProvider.RulesetName = "";
            this.cVExperienceValidationProvider.SourceTypeName = "CVBuilder.Entities.CVExperience, CVBuilder.Entities";
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnNew.BackColor = System.Drawing.Color.DarkOrange;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(195, 431);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(77, 23);
            this.btnNew.TabIndex = 27;
            this.btnNew.Text = "جديد";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // pnlData
            // 
            this.pnlData.BackColor = System.Drawing.Color.Transparent;
            this.pnlData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlData.Controls.Add(this.pnlControls);
            this.pnlData.Controls.Add(this.pnlLabels);
            this.pnlData.Controls.Add(this.btnNew);
            this.pnlData.Controls.Add(this.btnDelete);
            this.pnlData.Controls.Add(this.txtDescription);
            this.pnlData.Controls.Add(this.btnSave);
            this.pnlData.Location = new System.Drawing.Point(335, 0);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(290, 469);
            this.pnlData.TabIndex = 25;
            // 
            // pnlControls
            // 
            this.pnlControls.Controls.Add(this.txtJobTitle);
            this.pnlControls.Controls.Add(this.txtCompanyName);
            this.pnlControls.Controls.Add(this.cbxCountry);
            this.pnlControls.Controls.Add(this.txtCityName);
            this.pnlControls.Controls.Add(this.cbxSubIndustry);
            this.pnlControls.Controls.Add(this.cbxToYear);
            this.pnlControls.Controls.Add(this.cbxToMonth);
            this.pnlControls.Controls.Add(this.cbxFromYear);
            this.pnlControls.Controls.Add(this.cbxFromMonth);
            this.pnlControls.Location = new System.Drawing.Point(4, 4);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(187, 260);
            this.pnlControls.TabIndex = 29;
            // 
            // txtJobTitle
            // 
            this.txtJobTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJobTitle.Location = new System.Drawing.Point(6, 14);
            this.txtJobTitle.Name = "txtJobTitle";
            this.txtJobTitle.Size = new System.Drawing.Size(171, 20);
            this.txtJobTitle.TabIndex = 25;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCompanyName.Location = new System.Drawing.Point(6, 48);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(171, 20);
            this.txtCompanyName.TabIndex = 13;
            // 
            // cbxCountry
            // 
            this.cbxCountry.DisplayMember = "arCountryName";
            this.cbxCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCountry.FormattingEnabled = true;
            this.cbxCountry.Location = new System.Drawing.Point(6, 117);
            this.cbxCountry.Name = "cbxCountry";
            this.cbxCountry.Size = new System.Drawing.Size(171, 21);
            this.cbxCountry.TabIndex = 14;
            this.cbxCountry.ValueMember = "CountryId";
            // 
            // txtCityName
            // 
            this.txtCityName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCityName.Location = new System.Drawing.Point(6, 152);
            this.txtCityName.Name = "txtCityName";
            this.txtCityName.Size = new System.Drawing.Size(171, 20);
            this.txtCityName.TabIndex = 15;
            // 
            // cbxSubIndustry
            // 
            this.cbxSubIndustry.DisplayMember = "arSubIndustryName";
            this.cbxSubIndustry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSubIndustry.FormattingEnabled = true;
            this.cbxSubIndustry.Items.AddRange(new object[] {
            "اختر",
            "ثانوية",
            "دبلوم",
            "بكالوريوس",
            "ماجستير",
            "دكتوراه"});
            this.cbxSubIndustry.Location = new System.Drawing.Point(6, 82);
            this.cbxSubIndustry.Name = "cbxSubIndustry";
            this.cbxSubIndustry.Size = new System.Drawing.Size(171, 21);
            this.cbxSubIndustry.TabIndex = 16;
            this.cbxSubIndustry.ValueMember = "SubIndustryId";
            // 
            // cbxToYear
            // 
            this.cbxToYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxToYear.FormattingEnabled = true;
            this.cbxToYear.Items.AddRange(new object[] {
            "سنة",
            "2020",
            "2019",
            "2018",
            "2017",
            "2016",
            "2015",
            "2014",
            "2013",
            "2012",
            "2011",
            "2010",
            "2009",
            "2008",
            "2007",
            "2006",
            "2005",
            "2004",
            "2003",
            "2002",
            "2001",
            "2000",
            "1999",
            "1998",
            "1997",
            "1996",
            "1995",
            "1994",
            "1993",
            "1992",
            "1991",
            "1990",
            "1989",
            "1988",
            "1987",
            "1986",
            "1985",
            "1984",
            "1983",
            "1982",
            "1981",
            "1980",
            "1979",
            "1978",
            "1977",
            "1976",
            "1975",
            "1974",
            "1973",
            "1972",
            "1971",
            "1970",
            "1969",
            "1968",
            "1967",
            "1966",
            "1965",
            "1964",
            "1963",
            "1962",
            "1961",
            "1960",
            "1959",
            "1958",
            "1957",
            "1956",
            "1955",
            "1954",
            "1953",
            "1952",
            "1951",
            "1950"});
            this.cbxToYear.Location = new System.Drawing.Point(6, 222);
            this.cbxToYear.Name = "cbxToYear";
            this.cbxToYear.Size = new System.Drawing.Size(78, 21);
            this.cbxToYear.TabIndex = 21;
            // 
            // cbxToMonth
            // 
            this.cbxToMonth.DisplayMember = "MonthName";
            this.cbxToMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxToMonth.FormattingEnabled = true;
            this.cbxToMonth.Items.AddRange(new object[] {
            "شهر",
            "يناير",
            "فبراير",
            "مارس",
            "ابريل",
            "مايو",
            "يونيه",
            "يوليو",
            "اغسطس",
            "سبتمبر",
            "اكتوبر",
            "نوفمبر",
            "ديسمر"});
            this.cbxToMonth.Location = new System.Drawing.Point(99, 222);
            this.cbxToMonth.Name = "cbxToMonth";
            this.cbxToMonth.Size = new System.Drawing.Size(78, 21);
            this.cbxToMonth.TabIndex = 20;
            this.cbxToMonth.ValueMember = "MonthNo";
            // 
            // cbxFromYear
            // 
            this.cbxFromYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFromYear.FormattingEnabled = true;
            this.cbxFromYear.Items.AddRange(new object[] {
            "سنة",
            "2020",
            "2019",
            "2018",
            "2017",
            "2016",
            "2015",
            "2014",
            "2013",
            "2012",
            "2011",
            "2010",
            "2009",
            "2008",
            "2007",
            "2006",
            "2005",
            "2004",
            "2003",
            "2002",
            "2001",
            "2000",
            "1999",
            "1998",
            "1997",
            "1996",
            "1995",
            "1994",
            "1993",
            "1992",
            "1991",
            "1990",
            "1989",
            "1988",
            "1987",
            "1986",
            "1985",
            "1984",
            "1983",
            "1982",
            "1981",
            "1980",
            "1979",
            "1978",
            "1977",
            "1976",
            "1975",
            "1974",
            "1973",
            "1972",
            "1971",
            "1970",
            "1969",
            "1968",
            "1967",
            "1966",
            "1965",
            "1964",
            "1963",
            "1962",
            "1961",
            "1960",
            "1959",
            "1958",
            "1957",
            "1956",
            "1955",
            "1954",
            "1953",
            "1952",
            "1951",
            "1950"});
            this.cbxFromYear.Location = new System.Drawing.Point(6, 188);
            this.cbxFromYear.Name = "cbxFromYear";
            this.cbxFromYear.Size = new System.Drawing.Size(78, 21);
            this.cbxFromYear.TabIndex = 19;
            // 
            // cbxFromMonth
            // 
            this.cbxFromMonth.DisplayMember = "MonthName";
            this.cbxFromMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFromMonth.FormattingEnabled = true;
            this.cbxFromMonth.Items.AddRange(new object[] {
            "شهر",
            "يناير",
            "فبراير",
            "مارس",
            "ابريل",
            "مايو",
            "يونيه",
            "يوليو",
            "اغسطس",
            "سبتمبر",
            "اكتوبر",
            "نوفمبر",
            "ديسمر"});
            this.cbxFromMonth.Location = new System.Drawing.Point(99, 188);
            this.cbxFromMonth.Name = "cbxFromMonth";
            this.cbxFromMonth.Size = new System.Drawing.Size(78, 21);
            this.cbxFromMonth.TabIndex = 18;
            this.cbxFromMonth.ValueMember = "MonthNo";
            // 
            // pnlLabels
            // 
            this.pnlLabels.Controls.Add(this.lblJobTitle);
            this.pnlLabels.Controls.Add(this.lblStartDate);
            this.pnlLabels.Controls.Add(this.lblCityName);
            this.pnlLabels.Controls.Add(this.lblCountry);
            this.pnlLabels.Controls.Add(this.lblSubIndustry);
            this.pnlLabels.Controls.Add(this.lblCompanyName);
            this.pnlLabels.Controls.Add(this.lblEndDate);
            this.pnlLabels.Controls.Add(this.lblDescription);
            this.pnlLabels.Location = new System.Drawing.Point(197, 4);
            this.pnlLabels.Name = "pnlLabels";
            this.pnlLabels.Size = new System.Drawing.Size(83, 268);
            this.pnlLabels.TabIndex = 28;
            // 
            // lblJobTitle
            // 
            this.lblJobTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblJobTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblJobTitle.Location = new System.Drawing.Point(4, 16);
            this.lblJobTitle.Name = "lblJobTitle";
            this.lblJobTitle.Size = new System.Drawing.Size(70, 13);
            this.lblJobTitle.TabIndex = 24;
            this.lblJobTitle.Text = "طبيعة العمل";
            // 
            // lblStartDate
            // 
            this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDate.BackColor = System.Drawing.Color.Transparent;
            this.lblStartDate.Location = new System.Drawing.Point(4, 188);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(70, 13);
            this.lblStartDate.TabIndex = 5;
            this.lblStartDate.Text = "تاريخ البدء";
            // 
            // lblCityName
            // 
            this.lblCityName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCityName.BackColor = System.Drawing.Color.Transparent;
            this.lblCityName.Location = new System.Drawing.Point(4, 155);
            this.lblCityName.Name = "lblCityName";
            this.lblCityName.Size = new System.Drawing.Size(70, 13);
            this.lblCityName.TabIndex = 7;
            this.lblCityName.Text = "المدينة";
            // 
            // lblCountry
            // 
            this.lblCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountry.BackColor = System.Drawing.Color.Transparent;
            this.lblCountry.Location = new System.Drawing.Point(4, 120);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(70, 13);
            this.lblCountry.TabIndex = 8;
            this.lblCountry.Text = "الدولة";
            // 
            // lblSubIndustry
            // 
            this.lblSubIndustry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSubIndustry.BackColor = System.Drawing.Color.Transparent;
            this.lblSubIndustry.Location = new System.Drawing.Point(4, 84);
            this.lblSubIndustry.Name = "lblSubIndustry";
            this.lblSubIndustry.Size = new System.Drawing.Size(70, 13);
            this.lblSubIndustry.TabIndex = 9;
            this.lblSubIndustry.Text = "المجال";
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCompanyName.BackColor = System.Drawing.Color.Transparent;
            this.lblCompanyName.Location = new System.Drawing.Point(4, 50);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(70, 13);
            this.lblCompanyName.TabIndex = 10;
            this.lblCompanyName.Text = "اسم الشركة";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndDate.BackColor = System.Drawing.Color.Transparent;
            this.lblEndDate.Location = new System.Drawing.Point(4, 222);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(70, 13);
            this.lblEndDate.TabIndex = 11;
            this.lblEndDate.Text = "تاريخ الاتمام";
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Location = new System.Drawing.Point(4, 247);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(70, 13);
            this.lblDescription.TabIndex = 12;
            this.lblDescription.Text = "الوصف";
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnDelete.BackColor = System.Drawing.Color.DarkOrange;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(23, 431);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(77, 23);
            this.btnDelete.TabIndex = 23;
            this.btnDelete.Text = "حذف";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // txtDescription
            // 
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescription.Location = new System.Drawing.Point(5, 282);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDescription.Size = new System.Drawing.Size(268, 138);
            this.txtDescription.TabIndex = 22;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.BackColor = System.Drawing.Color.DarkOrange;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(109, 431);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(77, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "حفظ";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlList
            // 
            this.pnlList.AutoScroll = true;
            this.pnlList.BackColor = System.Drawing.Color.Transparent;
            this.pnlList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlList.Location = new System.Drawing.Point(0, 0);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(332, 469);
            this.pnlList.TabIndex = 24;
            // 
            // lblHint
            // 
            this.lblHint.AutoSize = true;
            this.lblHint.BackColor = System.Drawing.Color.White;
            this.lblHint.Location = new System.Drawing.Point(55, 3);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(236, 13);
            this.lblHint.TabIndex = 28;
            this.lblHint.Text = "يمكنك الضغط على الأزرار بالأسفل للتعديل والحذف";
            // 
            // CVExperienceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.pnlData);
            this.Controls.Add(this.pnlList);
            this.Name = "CVExperienceForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(625, 469);
            this.Load += new System.EventHandler(this.CVExperienceForm_Loaded);
            ((System.ComponentModel.ISupportInitialize)(this.CVExperiencebindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.pnlData.ResumeLayout(false);
            this.pnlData.PerformLayout();
            this.pnlControls.ResumeLayout(false);
            this.pnlControls.PerformLayout();
            this.pnlLabels.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource CVExperiencebindingSource;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WinForms.ValidationProvider cVExperienceValidationProvider;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Panel pnlData;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.ComboBox cbxToYear;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ComboBox cbxToMonth;
        private System.Windows.Forms.ComboBox cbxFromYear;
        private System.Windows.Forms.ComboBox cbxFromMonth;
        private System.Windows.Forms.ComboBox cbxSubIndustry;
        private System.Windows.Forms.TextBox txtCityName;
        private System.Windows.Forms.ComboBox cbxCountry;
        private System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.Label lblSubIndustry;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.Label lblCityName;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.Panel pnlList;
        private System.Windows.Forms.TextBox txtJobTitle;
        private System.Windows.Forms.Label lblJobTitle;
        private System.Windows.Forms.Label lblHint;
        private System.Windows.Forms.Panel pnlLabels;
        private System.Windows.Forms.Panel pnlControls;
    }
}
