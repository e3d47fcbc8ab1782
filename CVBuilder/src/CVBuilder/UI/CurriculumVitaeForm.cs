/*
 * Edits the job-target part of a CV in a right-to-left Windows Forms control whose drop-downs and
 * multi-select lists are bound to DataTables from FillDefinitions. The constructor binds each list
 * in Arabic and selects its first row. ToEnglish and ToArabic later swap the label texts, rebind
 * every list in the other language and restore the selection by row index. Save writes eleven "Key
 * value" lines to JobTarget.qqq in the current CV's folder, and GetFromFile reads that file back
 * by line position and fixed prefix length. Writer and reader share one layout, so changing a key,
 * its order or its spelling in one needs the same change in the other.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using CVBuilder.Entities;

namespace CVBuilder.UI
{
	public class CurriculumVitaeForm : UserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Grid of four columns and thirteen fixed-height rows. Labels sit in columns 0 and 2 with
		/// their inputs in columns 1 and 3. Rows 2 and 8 are the 10-pixel rows that hold the orange
		/// divider labels.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel LayoutRoot;
		private System.Windows.Forms.Label lblWantedJob;
		private System.Windows.Forms.TextBox txtCVId;
		private System.Windows.Forms.Label lblCareerLevelId;
		private System.Windows.Forms.ComboBox lstCareerLevelId;
		private System.Windows.Forms.Label lblCareerObjective;
		private System.Windows.Forms.TextBox txtCareerObjective;
		private System.Windows.Forms.TextBox txtCompletion;
		private System.Windows.Forms.Label lblCreated;
		private System.Windows.Forms.TextBox txtCreated;
		private System.Windows.Forms.Label lblVisaStatusId;
		private System.Windows.Forms.TextBox txtCVRefNumber;
		private System.Windows.Forms.TextBox txtEmploymentStatusId;
		private System.Windows.Forms.CheckBox chkHasExperience;
		private System.Windows.Forms.CheckBox chkIsCareerFull;
		private System.Windows.Forms.CheckBox chkIsEduFull;
		private System.Windows.Forms.CheckBox chkIsExpFull;
		private System.Windows.Forms.CheckBox chkIsLangFull;
		private System.Windows.Forms.CheckBox chkIsRefFull;
		private System.Windows.Forms.ComboBox lstJobseekerId;
		private System.Windows.Forms.TextBox txtjsPhoto;
		private System.Windows.Forms.TextBox txtjsPhotoName;
		private System.Windows.Forms.Label lblLastMonthSalary;
		private System.Windows.Forms.TextBox txtLastMonthSalary;
		private System.Windows.Forms.Label lblRequieredIndustry;
		private System.Windows.Forms.TextBox txtLastUpdated;
		private System.Windows.Forms.Label lblLeastMonthSalary;
		private System.Windows.Forms.TextBox txtLeastMonthSalary;
		private System.Windows.Forms.Label lblRequieredCountry;
		private System.Windows.Forms.TextBox txtNumberOfSearch;
		private System.Windows.Forms.Label lblEmploymentStatus;
		private System.Windows.Forms.Label lblPeriodToWorkId;
		private System.Windows.Forms.ComboBox lstPeriodToWorkId;
		private System.Windows.Forms.TextBox txtPermission;
		private System.Windows.Forms.Label lblRequiredJobTitle;
		private System.Windows.Forms.TextBox txtRequiredJobTitle;
		private System.Windows.Forms.ComboBox lstVisaStatusId;
		private System.Windows.Forms.Label lblYearsOfExperinceId;
		private System.Windows.Forms.ComboBox lstYearsOfExperinceId;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Label lblJobLevel;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ListBox lstRequieredIndustry;
		private System.Windows.Forms.ListBox lstRequieredCountry;
		private System.Windows.Forms.ComboBox lstEmploymentstatus;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components stays null unless something assigns it, so it is checked before
			// disposing; the base call runs in every case.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnSave = new System.Windows.Forms.Button();
			this.LayoutRoot = new System.Windows.Forms.TableLayoutPanel();
			this.lblJobLevel = new System.Windows.Forms.Label();
			this.lblVisaStatusId = new System.Windows.Forms.Label();
			this.lblCareerObjective = new System.Windows.Forms.Label();
			this.txtCareerObjective = new System.Windows.Forms.TextBox();
			this.lblCreated = new System.Windows.Forms.Label();
			this.lblCareerLevelId = new System.Windows.Forms.Label();
			this.lstCareerLevelId = new System.Windows.Forms.ComboBox();
			this.lstVisaStatusId = new System.Windows.Forms.ComboBox();
			this.lstYearsOfExperinceId = new System.Windows.Forms.ComboBox();
			this.lblYearsOfExperinceId = new System.Windows.Forms.Label();
			this.lblLastMonthSalary = new System.Windows.Forms.Label();
			this.txtLastMonthSalary = new System.Windows.Forms.TextBox();
			this.lblWantedJob = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lblRequiredJobTitle = new System.Windows.Forms.Label();
			this.txtRequiredJobTitle = new System.Windows.Forms.TextBox();
			this.lblRequieredIndustry = new System.Windows.Forms.Label();
			this.lstRequieredIndustry = new System.Windows.Forms.ListBox();
			this.lstRequieredCountry = new System.Windows.Forms.ListBox();
			this.lblEmploymentStatus = new System.Windows.Forms.Label();
			this.lstEmploymentstatus = new System.Windows.Forms.ComboBox();
			this.lblRequieredCountry = new System.Windows.Forms.Label();
			this.lblLeastMonthSalary = new System.Windows.Forms.Label();
			this.txtLeastMonthSalary = new System.Windows.Forms.TextBox();
			this.lblPeriodToWorkId = new System.Windows.Forms.Label();
			this.lstPeriodToWorkId = new System.Windows.Forms.ComboBox();
			this.txtCVId = new System.Windows.Forms.TextBox();
			this.txtCompletion = new System.Windows.Forms.TextBox();
			this.chkIsExpFull = new System.Windows.Forms.CheckBox();
			this.chkIsEduFull = new System.Windows.Forms.CheckBox();
			this.txtCreated = new System.Windows.Forms.TextBox();
			this.txtCVRefNumber = new System.Windows.Forms.TextBox();
			this.chkHasExperience = new System.Windows.Forms.CheckBox();
			this.chkIsCareerFull = new System.Windows.Forms.CheckBox();
			this.chkIsLangFull = new System.Windows.Forms.CheckBox();
			this.lstJobseekerId = new System.Windows.Forms.ComboBox();
			this.chkIsRefFull = new System.Windows.Forms.CheckBox();
			this.txtjsPhoto = new System.Windows.Forms.TextBox();
			this.txtjsPhotoName = new System.Windows.Forms.TextBox();
			this.txtEmploymentStatusId = new System.Windows.Forms.TextBox();
			this.txtNumberOfSearch = new System.Windows.Forms.TextBox();
			this.txtLastUpdated = new System.Windows.Forms.TextBox();
			this.txtPermission = new System.Windows.Forms.TextBox();
			this.LayoutRoot.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnSave
			// 
			this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnSave.BackColor = System.Drawing.Color.DarkOrange;
			this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSave.ForeColor = System.Drawing.Color.White;
			this.btnSave.Location = new System.Drawing.Point(50, 422);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(144, 23);
			this.btnSave.TabIndex = 11;
			this.btnSave.Text = "حفظ";
			this.btnSave.UseVisualStyleBackColor = false;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// LayoutRoot
			// 
			this.LayoutRoot.BackColor = System.Drawing.Color.Transparent;
			this.LayoutRoot.ColumnCount = 4;
			this.LayoutRoot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.LayoutRoot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.LayoutRoot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.LayoutRoot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.LayoutRoot.Controls.Add(this.lblJobLevel, 0, 1);
			this.LayoutRoot.Controls.Add(this.lblVisaStatusId, 0, 4);
			this.LayoutRoot.Controls.Add(this.lblCareerObjective, 0, 0);
			this.LayoutRoot.Controls.Add(this.txtCareerObjective, 1, 0);
			this.LayoutRoot.Controls.Add(this.lblCreated, 0, 2);
			this.LayoutRoot.Controls.Add(this.lblCareerLevelId, 0, 3);
			this.LayoutRoot.Controls.Add(this.lstCareerLevelId, 1, 3);
			this.LayoutRoot.Controls.Add(this.lstVisaStatusId, 1, 4);
			this.LayoutRoot.Controls.Add(this.lstYearsOfExperinceId, 1, 5);
			this.LayoutRoot.Controls.Add(this.lblYearsOfExperinceId, 0, 5);
			this.LayoutRoot.Controls.Add(this.lblLastMonthSalary, 0, 6);
			this.LayoutRoot.Controls.Add(this.txtLastMonthSalary, 1, 6);
			this.LayoutRoot.Controls.Add(this.lblWantedJob, 0, 7);
			this.LayoutRoot.Controls.Add(this.label2, 0, 8);
			this.LayoutRoot.Controls.Add(this.lblRequiredJobTitle, 0, 9);
			this.LayoutRoot.Controls.Add(this.txtRequiredJobTitle, 1, 9);
			this.LayoutRoot.Controls.Add(this.lblRequieredIndustry, 0, 10);
			this.LayoutRoot.Controls.Add(this.lstRequieredIndustry, 1, 10);
			this.LayoutRoot.Controls.Add(this.lstRequieredCountry, 3, 10);
			this.LayoutRoot.Controls.Add(this.lblEmploymentStatus, 0, 11);
			this.LayoutRoot.Controls.Add(this.lstEmploymentstatus, 1, 11);
			this.LayoutRoot.Controls.Add(this.lblRequieredCountry, 2, 10);
			this.LayoutRoot.Controls.Add(this.lblLeastMonthSalary, 0, 12);
			this.LayoutRoot.Controls.Add(this.txtLeastMonthSalary, 1, 12);
			this.LayoutRoot.Controls.Add(this.lblPeriodToWorkId, 2, 11);
			this.LayoutRoot.Controls.Add(this.lstPeriodToWorkId, 3, 11);
			this.LayoutRoot.Dock = System.Windows.Forms.DockStyle.Top;
			this.LayoutRoot.Location = new System.Drawing.Point(0, 0);
			this.LayoutRoot.Name = "LayoutRoot";
			this.LayoutRoot.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.LayoutRoot.RowCount = 13;
			this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
			this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
			this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.LayoutRoot.Size = new System.Drawing.Size(680, 450);
			this.LayoutRoot.TabIndex = 0;
			// 
			// lblJobLevel
			// 
			this.lblJobLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblJobLevel.AutoSize = true;
			this.lblJobLevel.BackColor = System.Drawing.Color.Transparent;
			this.lblJobLevel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.lblJobLevel.Location = new System.Drawing.Point(542, 83);
			this.lblJobLevel.Name = "lblJobLevel";
			this.lblJobLevel.Size = new System.Drawing.Size(135, 13);
			this.lblJobLevel.TabIndex = 56;
			this.lblJobLevel.Text = "المستوى المهنى الحالى";
			// 
			// lblVisaStatusId
			// 
			this.lblVisaStatusId.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblVisaStatusId.AutoSize = true;
			this.lblVisaStatusId.BackColor = System.Drawing.Color.Transparent;
			this.lblVisaStatusId.Location = new System.Drawing.Point(610, 153);
			this.lblVisaStatusId.Name = "lblVisaStatusId";
			this.lblVisaStatusId.Size = new System.Drawing.Size(67, 13);
			this.lblVisaStatusId.TabIndex = 10;
			this.lblVisaStatusId.Text = "حالة التأشيرة";
			// 
			// lblCareerObjective
			// 
			this.lblCareerObjective.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCareerObjective.AutoSize = true;
			this.lblCareerObjective.BackColor = System.Drawing.Color.Transparent;
			this.lblCareerObjective.Location = new System.Drawing.Point(617, 31);
			this.lblCareerObjective.Name = "lblCareerObjective";
			this.lblCareerObjective.Size = new System.Drawing.Size(60, 13);
			this.lblCareerObjective.TabIndex = 4;
			this.lblCareerObjective.Text = "الهدف العام";
			// 
			// txtCareerObjective
			// 
			this.txtCareerObjective.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtCareerObjective.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCareerObjective.Location = new System.Drawing.Point(306, 3);
			this.txtCareerObjective.Multiline = true;
			this.txtCareerObjective.Name = "txtCareerObjective";
			this.txtCareerObjective.Size = new System.Drawing.Size(220, 69);
			this.txtCareerObjective.TabIndex = 0;
			// 
			// lblCreated
			// 
			this.lblCreated.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCreated.BackColor = System.Drawing.Color.DarkOrange;
			this.LayoutRoot.SetColumnSpan(this.lblCreated, 2);
			this.lblCreated.Location = new System.Drawing.Point(307, 107);
			this.lblCreated.Name = "lblCreated";
			this.lblCreated.Size = new System.Drawing.Size(370, 5);
			this.lblCreated.TabIndex = 8;
			// 
			// lblCareerLevelId
			// 
			this.lblCareerLevelId.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCareerLevelId.AutoSize = true;
			this.lblCareerLevelId.BackColor = System.Drawing.Color.Transparent;
			this.lblCareerLevelId.Location = new System.Drawing.Point(589, 123);
			this.lblCareerLevelId.Name = "lblCareerLevelId";
			this.lblCareerLevelId.Size = new System.Drawing.Size(88, 13);
			this.lblCareerLevelId.TabIndex = 2;
			this.lblCareerLevelId.Text = "المستوى المهنى";
			// 
			// lstCareerLevelId
			// 
			this.lstCareerLevelId.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lstCareerLevelId.DisplayMember = "arCareeLevelName";
			this.lstCareerLevelId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstCareerLevelId.Location = new System.Drawing.Point(376, 119);
			this.lstCareerLevelId.Name = "lstCareerLevelId";
			this.lstCareerLevelId.Size = new System.Drawing.Size(150, 21);
			this.lstCareerLevelId.TabIndex = 1;
			this.lstCareerLevelId.ValueMember = "CareeLevelId";
			// 
			// lstVisaStatusId
			// 
			this.lstVisaStatusId.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lstVisaStatusId.DisplayMember = "arVisaStatusName";
			this.lstVisaStatusId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstVisaStatusId.Location = new System.Drawing.Point(376, 149);
			this.lstVisaStatusId.Name = "lstVisaStatusId";
			this.lstVisaStatusId.Size = new System.Drawing.Size(150, 21);
			this.lstVisaStatusId.TabIndex = 2;
			this.lstVisaStatusId.ValueMember = "VisaStatusId";
			// 
			// lstYearsOfExperinceId
			// 
			this.lstYearsOfExperinceId.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lstYearsOfExperinceId.DisplayMember = "arYearsCount";
			this.lstYearsOfExperinceId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstYearsOfExperinceId.Location = new System.Drawing.Point(376, 179);
			this.lstYearsOfExperinceId.Name = "lstYearsOfExperinceId";
			this.lstYearsOfExperinceId.Size = new System.Drawing.Size(150, 21);
			this.lstYearsOfExperinceId.TabIndex = 3;
			this.lstYearsOfExperinceId.ValueMember = "YearsOfExperinceId";
			// 
			// lblYearsOfExperinceId
			// 
			this.lblYearsOfExperinceId.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblYearsOfExperinceId.AutoSize = true;
			this.lblYearsOfExperinceId.BackColor = System.Drawing.Color.Transparent;
			this.lblYearsOfExperinceId.Location = new System.Drawing.Point(587, 183);
			this.lblYearsOfExperinceId.Name = "lblYearsOfExperinceId";
			this.lblYearsOfExperinceId.Size = new System.Drawing.Size(90, 13);
			this.lblYearsOfExperinceId.TabIndex = 52;
			this.lblYearsOfExperinceId.Text = "عدد سنوات الخبرة";
			// 
			// lblLastMonthSalary
			// 
			this.lblLastMonthSalary.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblLastMonthSalary.AutoSize = true;
			this.lblLastMonthSalary.BackColor = System.Drawing.Color.Transparent;
			this.lblLastMonthSalary.Location = new System.Drawing.Point(600, 213);
			this.lblLastMonthSalary.Name = "lblLastMonthSalary";
			this.lblLastMonthSalary.Size = new System.Drawing.Size(77, 13);
			this.lblLastMonthSalary.TabIndex = 34;
			this.lblLastMonthSalary.Text = "مرتب أخر شهر ";
			// 
			// txtLastMonthSalary
			// 
			this.txtLastMonthSalary.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtLastMonthSalary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLastMonthSalary.Location = new System.Drawing.Point(376, 210);
			this.txtLastMonthSalary.Name = "txtLastMonthSalary";
			this.txtLastMonthSalary.Size = new System.Drawing.Size(150, 20);
			this.txtLastMonthSalary.TabIndex = 4;
			// 
			// lblWantedJob
			// 
			this.lblWantedJob.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblWantedJob.AutoSize = true;
			this.lblWantedJob.BackColor = System.Drawing.Color.Transparent;
			this.lblWantedJob.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.lblWantedJob.Location = new System.Drawing.Point(582, 243);
			this.lblWantedJob.Name = "lblWantedJob";
			this.lblWantedJob.Size = new System.Drawing.Size(95, 13);
			this.lblWantedJob.TabIndex = 0;
			this.lblWantedJob.Text = "الوظيفة المرغوبة";
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label2.BackColor = System.Drawing.Color.DarkOrange;
			this.LayoutRoot.SetColumnSpan(this.label2, 2);
			this.label2.Location = new System.Drawing.Point(307, 267);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(370, 5);
			this.label2.TabIndex = 57;
			// 
			// lblRequiredJobTitle
			// 
			this.lblRequiredJobTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblRequiredJobTitle.AutoSize = true;
			this.lblRequiredJobTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblRequiredJobTitle.Location = new System.Drawing.Point(585, 283);
			this.lblRequiredJobTitle.Name = "lblRequiredJobTitle";
			this.lblRequiredJobTitle.Size = new System.Drawing.Size(92, 13);
			this.lblRequiredJobTitle.TabIndex = 48;
			this.lblRequiredJobTitle.Text = "المسمى الوظيفى";
			// 
			// txtRequiredJobTitle
			// 
			this.txtRequiredJobTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtRequiredJobTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRequiredJobTitle.Location = new System.Drawing.Point(306, 280);
			this.txtRequiredJobTitle.Name = "txtRequiredJobTitle";
			this.txtRequiredJobTitle.Size = new System.Drawing.Size(220, 20);
			this.txtRequiredJobTitle.TabIndex = 5;
			// 
			// lblRequieredIndustry
			// 
			this.lblRequieredIndustry.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblRequieredIndustry.AutoSize = true;
			this.lblRequieredIndustry.BackColor = System.Drawing.Color.Transparent;
			this.lblRequieredIndustry.Location = new System.Drawing.Point(640, 341);
			this.lblRequieredIndustry.Name = "lblRequieredIndustry";
			this.lblRequieredIndustry.Size = new System.Drawing.Size(37, 13);
			this.lblRequieredIndustry.TabIndex = 36;
			this.lblRequieredIndustry.Text = "المجال";
			// 
			// lstRequieredIndustry
			// 
			this.lstRequieredIndustry.DisplayMember = "arSubIndustryName";
			this.lstRequieredIndustry.FormattingEnabled = true;
			this.lstRequieredIndustry.Location = new System.Drawing.Point(306, 308);
			this.lstRequieredIndustry.Name = "lstRequieredIndustry";
			this.lstRequieredIndustry.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstRequieredIndustry.Size = new System.Drawing.Size(220, 69);
			this.lstRequieredIndustry.TabIndex = 6;
			this.lstRequieredIndustry.ValueMember = "SubIndustryId";
			// 
			// lstRequieredCountry
			// 
			this.lstRequieredCountry.DisplayMember = "arCountryName";
			this.lstRequieredCountry.FormattingEnabled = true;
			this.lstRequieredCountry.Location = new System.Drawing.Point(46, 308);
			this.lstRequieredCountry.Name = "lstRequieredCountry";
			this.lstRequieredCountry.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstRequieredCountry.Size = new System.Drawing.Size(150, 69);
			this.lstRequieredCountry.TabIndex = 7;
			this.lstRequieredCountry.ValueMember = "CountryId";
			// 
			// lblEmploymentStatus
			// 
			this.lblEmploymentStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblEmploymentStatus.BackColor = System.Drawing.Color.White;
			this.lblEmploymentStatus.Location = new System.Drawing.Point(532, 397);
			this.lblEmploymentStatus.Name = "lblEmploymentStatus";
			this.lblEmploymentStatus.Size = new System.Drawing.Size(145, 15);
			this.lblEmploymentStatus.TabIndex = 42;
			this.lblEmploymentStatus.Text = "نظام العمل";
			// 
			// lstEmploymentstatus
			// 
			this.lstEmploymentstatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lstEmploymentstatus.DisplayMember = "arEmploymentStatusName";
			this.lstEmploymentstatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstEmploymentstatus.Location = new System.Drawing.Point(376, 394);
			this.lstEmploymentstatus.Name = "lstEmploymentstatus";
			this.lstEmploymentstatus.Size = new System.Drawing.Size(150, 21);
			this.lstEmploymentstatus.TabIndex = 8;
			this.lstEmploymentstatus.ValueMember = "EmploymentStatusId";
			// 
			// lblRequieredCountry
			// 
			this.lblRequieredCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblRequieredCountry.AutoSize = true;
			this.lblRequieredCountry.BackColor = System.Drawing.Color.Transparent;
			this.lblRequieredCountry.Location = new System.Drawing.Point(267, 341);
			this.lblRequieredCountry.Name = "lblRequieredCountry";
			this.lblRequieredCountry.Size = new System.Drawing.Size(33, 13);
			this.lblRequieredCountry.TabIndex = 40;
			this.lblRequieredCountry.Text = "الدولة";
			// 
			// lblLeastMonthSalary
			// 
			this.lblLeastMonthSalary.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblLeastMonthSalary.AutoSize = true;
			this.lblLeastMonthSalary.BackColor = System.Drawing.Color.Transparent;
			this.lblLeastMonthSalary.Location = new System.Drawing.Point(569, 428);
			this.lblLeastMonthSalary.Name = "lblLeastMonthSalary";
			this.lblLeastMonthSalary.Size = new System.Drawing.Size(108, 13);
			this.lblLeastMonthSalary.TabIndex = 38;
			this.lblLeastMonthSalary.Text = "الراتب الشهرى الأدنى";
			// 
			// txtLeastMonthSalary
			// 
			this.txtLeastMonthSalary.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtLeastMonthSalary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLeastMonthSalary.Location = new System.Drawing.Point(376, 425);
			this.txtLeastMonthSalary.Name = "txtLeastMonthSalary";
			this.txtLeastMonthSalary.Size = new System.Drawing.Size(150, 20);
			this.txtLeastMonthSalary.TabIndex = 10;
			// 
			// lblPeriodToWorkId
			// 
			this.lblPeriodToWorkId.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblPeriodToWorkId.AutoSize = true;
			this.lblPeriodToWorkId.BackColor = System.Drawing.Color.Transparent;
			this.lblPeriodToWorkId.Location = new System.Drawing.Point(202, 398);
			this.lblPeriodToWorkId.Name = "lblPeriodToWorkId";
			this.lblPeriodToWorkId.Size = new System.Drawing.Size(98, 13);
			this.lblPeriodToWorkId.TabIndex = 44;
			this.lblPeriodToWorkId.Text = "الفترة الزمنية للعمل";
			// 
			// lstPeriodToWorkId
			// 
			this.lstPeriodToWorkId.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lstPeriodToWorkId.DisplayMember = "arPeriodToWorkName";
			this.lstPeriodToWorkId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstPeriodToWorkId.Location = new System.Drawing.Point(51, 394);
			this.lstPeriodToWorkId.Name = "lstPeriodToWorkId";
			this.lstPeriodToWorkId.Size = new System.Drawing.Size(145, 21);
			this.lstPeriodToWorkId.TabIndex = 9;
			this.lstPeriodToWorkId.ValueMember = "PeriodToWorkId";
			// 
			// txtCVId
			// 
			this.txtCVId.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtCVId.Location = new System.Drawing.Point(619, 368);
			this.txtCVId.Name = "txtCVId";
			this.txtCVId.Size = new System.Drawing.Size(26, 20);
			this.txtCVId.TabIndex = 1;
			this.txtCVId.Visible = false;
			// 
			// txtCompletion
			// 
			this.txtCompletion.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtCompletion.Location = new System.Drawing.Point(659, 368);
			this.txtCompletion.Name = "txtCompletion";
			this.txtCompletion.Size = new System.Drawing.Size(26, 20);
			this.txtCompletion.TabIndex = 7;
			this.txtCompletion.Visible = false;
			// 
			// chkIsExpFull
			// 
			this.chkIsExpFull.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkIsExpFull.Location = new System.Drawing.Point(128, 368);
			this.chkIsExpFull.Name = "chkIsExpFull";
			this.chkIsExpFull.Size = new System.Drawing.Size(26, 24);
			this.chkIsExpFull.TabIndex = 21;
			this.chkIsExpFull.Visible = false;
			// 
			// chkIsEduFull
			// 
			this.chkIsEduFull.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkIsEduFull.Location = new System.Drawing.Point(727, 368);
			this.chkIsEduFull.Name = "chkIsEduFull";
			this.chkIsEduFull.Size = new System.Drawing.Size(26, 24);
			this.chkIsEduFull.TabIndex = 19;
			this.chkIsEduFull.Visible = false;
			// 
			// txtCreated
			// 
			this.txtCreated.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtCreated.Location = new System.Drawing.Point(716, 368);
			this.txtCreated.Name = "txtCreated";
			this.txtCreated.Size = new System.Drawing.Size(26, 20);
			this.txtCreated.TabIndex = 9;
			this.txtCreated.Visible = false;
			// 
			// txtCVRefNumber
			// 
			this.txtCVRefNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtCVRefNumber.Location = new System.Drawing.Point(484, 368);
			this.txtCVRefNumber.Name = "txtCVRefNumber";
			this.txtCVRefNumber.Size = new System.Drawing.Size(26, 20);
			this.txtCVRefNumber.TabIndex = 11;
			this.txtCVRefNumber.Visible = false;
			// 
			// chkHasExperience
			// 
			this.chkHasExperience.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkHasExperience.Location = new System.Drawing.Point(397, 217);
			this.chkHasExperience.Name = "chkHasExperience";
			this.chkHasExperience.Size = new System.Drawing.Size(104, 24);
			this.chkHasExperience.TabIndex = 15;
			this.chkHasExperience.Visible = false;
			// 
			// chkIsCareerFull
			// 
			this.chkIsCareerFull.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkIsCareerFull.Location = new System.Drawing.Point(595, 368);
			this.chkIsCareerFull.Name = "chkIsCareerFull";
			this.chkIsCareerFull.Size = new System.Drawing.Size(26, 24);
			this.chkIsCareerFull.TabIndex = 17;
			this.chkIsCareerFull.Visible = false;
			// 
			// chkIsLangFull
			// 
			this.chkIsLangFull.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkIsLangFull.Location = new System.Drawing.Point(346, 368);
			this.chkIsLangFull.Name = "chkIsLangFull";
			this.chkIsLangFull.Size = new System.Drawing.Size(26, 24);
			this.chkIsLangFull.TabIndex = 23;
			this.chkIsLangFull.Visible = false;
			// 
			// lstJobseekerId
			// 
			this.lstJobseekerId.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lstJobseekerId.DisplayMember = "JobSeekerId";
			this.lstJobseekerId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstJobseekerId.Location = new System.Drawing.Point(243, 368);
			this.lstJobseekerId.Name = "lstJobseekerId";
			this.lstJobseekerId.Size = new System.Drawing.Size(26, 21);
			this.lstJobseekerId.TabIndex = 29;
			this.lstJobseekerId.ValueMember = "JobSeekerId";
			this.lstJobseekerId.Visible = false;
			// 
			// chkIsRefFull
			// 
			this.chkIsRefFull.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkIsRefFull.Location = new System.Drawing.Point(516, 368);
			this.chkIsRefFull.Name = "chkIsRefFull";
			this.chkIsRefFull.Size = new System.Drawing.Size(26, 24);
			this.chkIsRefFull.TabIndex = 25;
			this.chkIsRefFull.Visible = false;
			// 
			// txtjsPhoto
			// 
			this.txtjsPhoto.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtjsPhoto.Location = new System.Drawing.Point(371, 416);
			this.txtjsPhoto.Name = "txtjsPhoto";
			this.txtjsPhoto.Size = new System.Drawing.Size(30, 20);
			this.txtjsPhoto.TabIndex = 31;
			this.txtjsPhoto.Visible = false;
			// 
			// txtjsPhotoName
			// 
			this.txtjsPhotoName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtjsPhotoName.Location = new System.Drawing.Point(249, 412);
			this.txtjsPhotoName.Name = "txtjsPhotoName";
			this.txtjsPhotoName.Size = new System.Drawing.Size(32, 20);
			this.txtjsPhotoName.TabIndex = 33;
			this.txtjsPhotoName.Visible = false;
			// 
			// txtEmploymentStatusId
			// 
			this.txtEmploymentStatusId.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtEmploymentStatusId.Location = new System.Drawing.Point(74, 368);
			this.txtEmploymentStatusId.Name = "txtEmploymentStatusId";
			this.txtEmploymentStatusId.Size = new System.Drawing.Size(26, 20);
			this.txtEmploymentStatusId.TabIndex = 13;
			this.txtEmploymentStatusId.Visible = false;
			// 
			// txtNumberOfSearch
			// 
			this.txtNumberOfSearch.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtNumberOfSearch.Location = new System.Drawing.Point(300, 368);
			this.txtNumberOfSearch.Name = "txtNumberOfSearch";
			this.txtNumberOfSearch.Size = new System.Drawing.Size(26, 20);
			this.txtNumberOfSearch.TabIndex = 41;
			this.txtNumberOfSearch.Visible = false;
			// 
			// txtLastUpdated
			// 
			this.txtLastUpdated.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtLastUpdated.Location = new System.Drawing.Point(42, 368);
			this.txtLastUpdated.Name = "txtLastUpdated";
			this.txtLastUpdated.Size = new System.Drawing.Size(26, 20);
			this.txtLastUpdated.TabIndex = 37;
			this.txtLastUpdated.Visible = false;
			// 
			// txtPermission
			// 
			this.txtPermission.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtPermission.Location = new System.Drawing.Point(595, 368);
			this.txtPermission.Name = "txtPermission";
			this.txtPermission.Size = new System.Drawing.Size(26, 20);
			this.txtPermission.TabIndex = 47;
			this.txtPermission.Visible = false;
			// 
			// CurriculumVitaeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.LayoutRoot);
			this.Controls.Add(this.txtCVId);
			this.Controls.Add(this.txtCompletion);
			this.Controls.Add(this.txtNumberOfSearch);
			this.Controls.Add(this.txtLastUpdated);
			this.Controls.Add(this.chkIsRefFull);
			this.Controls.Add(this.chkIsLangFull);
			this.Controls.Add(this.chkHasExperience);
			this.Controls.Add(this.chkIsExpFull);
			this.Controls.Add(this.txtCVRefNumber);
			this.Controls.Add(this.chkIsEduFull);
			this.Controls.Add(this.txtCreated);
			this.Controls.Add(this.txtPermission);
			this.Controls.Add(this.chkIsCareerFull);
			this.Controls.Add(this.lstJobseekerId);
			this.Controls.Add(this.txtjsPhotoName);
			this.Controls.Add(this.txtjsPhoto);
			this.Controls.Add(this.txtEmploymentStatusId);
			this.DoubleBuffered = true;
			this.Name = "CurriculumVitaeForm";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Size = new System.Drawing.Size(680, 450);
			this.Load += new System.EventHandler(this.CurriculumVitaeForm_Loaded);
			this.LayoutRoot.ResumeLayout(false);
			this.LayoutRoot.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Source of every DataTable bound below; each Fill method asks it for one table and
		/// assigns that table as a DataSource.
		/// </summary>
		CustomClasses.FillDefinitions fillDefinitions = new CustomClasses.FillDefinitions();


		/// <summary>
		/// Binding must follow InitializeComponent, which sets each list's DisplayMember and
		/// ValueMember. Every table needs at least one row, because SelectedIndex 0 on an empty
		/// list throws. The first-row choice also gives SetToFile a SelectedValue for each
		/// drop-down.
		/// </summary>
		public CurriculumVitaeForm()
		{
			InitializeComponent();			
			FillCareerLevelArabic();
			lstCareerLevelId.SelectedIndex = 0;
			FillVisaStatusArabic();
			lstVisaStatusId.SelectedIndex = 0;
			FillYearsExperienceArabic();
			lstYearsOfExperinceId.SelectedIndex = 0;
			FillCountryArabic();
			lstRequieredCountry.SelectedIndex = 0;
			FillInustryArabic();
			lstRequieredIndustry.SelectedIndex = 0;
			FillEmploymentStatusArabic();
			lstEmploymentstatus.SelectedIndex = 0;
			FillPeriodToWorkArabic();
			lstPeriodToWorkId.SelectedIndex = 0;
		}
		
		private void CurriculumVitaeForm_Loaded(object sender, EventArgs e)
		{

		}


		/// <summary>
		/// Saves before asking, so the file is written whatever the answer. Choosing Yes switches
		/// the main window's tab control to index 2.
		/// </summary>
		void btnSave_Click(object sender, EventArgs e)
		{
			SetToFile();
			DialogResult result = MessageBox.Show("تمت عملية الحفظ بنجاح - هل تريد الانتقال الى الشهادات العلمية؟", "",MessageBoxButtons.YesNo);

			if (result == DialogResult.Yes)
			{
				Program.mainWindow.tabMainTab.SelectedIndex = 2;
			}

		}

		private void btnGoToCurriculumVitaeList_Click(object sender, EventArgs e)
		{

		}



		/// <summary>
		/// Rebinding a list to a new DataSource drops its current selection, so every selected
		/// index is captured first and reapplied after the English tables are bound. The restore is
		/// by position, so it keeps the same choice only when the English and Arabic tables list
		/// the same rows in the same order.
		/// </summary>
		public void ToEnglish()
		{
			LayoutRoot.RightToLeft = RightToLeft.No;
			lblCareerObjective.Text = "Career Objective";
			lblJobLevel.Text = "Current Career Level";
			lblCareerLevelId.Text = "Career Level";
			lblVisaStatusId.Text = "Visa Status";
			lblYearsOfExperinceId.Text = "Years Of Experience";
			lblLastMonthSalary.Text = "Last Month Salary";		
			lblWantedJob.Text = "Targeted Job";			
			lblRequiredJobTitle.Text = "Job Title";			
			lblRequieredIndustry.Text = "Industry";
			lblRequieredCountry.Text = "Country";
			lblEmploymentStatus.Text = "Employment Status";
			lblPeriodToWorkId.Text = "Period To Work";
			lblLeastMonthSalary.Text = "Least Month Salary";
			btnSave.Text="Save";
			btnSave.Location = new Point(465, 422);

			int CarrerLvl = lstCareerLevelId.SelectedIndex;

			// Sized from SelectedItems.Count, so the scan below fills it exactly; for example,
			// with rows 1 and 3 of five selected, ReqCount becomes {1, 3}.
			int[] ReqCount = new int[lstRequieredCountry.SelectedItems.Count];

			int b = 0;
			for (int i = 0; i < lstRequieredCountry.Items.Count; i++)
			{
				if (lstRequieredCountry.GetSelected(i))
				{
					ReqCount[b] = i;
					b++;
				}
			}

			int EmpStatus = lstEmploymentstatus.SelectedIndex;

			int[] ReqInd = new int[lstRequieredIndustry.SelectedItems.Count];

			 b = 0;
			for (int i = 0; i < lstRequieredIndustry.Items.Count; i++)
			{
				if (lstRequieredIndustry.GetSelected(i))
				{
					ReqInd[b] = i;
					b++;
				}
			}
			int Period = lstPeriodToWorkId.SelectedIndex;
			int VisaStatus=lstVisaStatusId.SelectedIndex;
			int YrsOfExp = lstYearsOfExperinceId.SelectedIndex;

			FillCareerLevelEnglish();
			FillCountryEnglish();
			FillEmploymentStatusEnglish();
			FillInustryEnglish();
			FillPeriodToWorkEnglish();
			FillVisaStatusEnglish();
			FillYearsExperienceEnglish();

			lstCareerLevelId.SelectedIndex = CarrerLvl;

			// The fresh binding can leave a row selected, so all rows are cleared before the saved
			// indices are selected again.
			for (int i = 0; i < lstRequieredCountry.Items.Count; i++)
			{
				lstRequieredCountry.SetSelected(i, false);
			}
			for (int i = 0; i < ReqCount.Length; i++)
			{
				lstRequieredCountry.SetSelected(ReqCount[i], true);
			}

			lstEmploymentstatus.SelectedIndex = EmpStatus;

			for (int i = 0; i < lstRequieredIndustry.Items.Count; i++)
			{
				lstRequieredIndustry.SetSelected(i, false);
			}
			for (int i = 0; i < ReqInd.Length; i++)
			{

				lstRequieredIndustry.SetSelected(ReqInd[i], true);
			}
			lstPeriodToWorkId.SelectedIndex = Period;
			lstVisaStatusId.SelectedIndex = VisaStatus;
			lstYearsOfExperinceId.SelectedIndex = YrsOfExp;
		}

		/// <summary>
		/// Mirror of ToEnglish: it captures the indices, rebinds the Arabic tables and restores the
		/// selection by position, with the same same-order requirement on the two tables.
		/// </summary>
		public void ToArabic()
		{
			LayoutRoot.RightToLeft = RightToLeft.Yes;
			lblCareerObjective.Text = "الهدف العام";
			lblJobLevel.Text = "المستوى المهنى ";
			lblCareerLevelId.Text = "المستوى المهنى";
			lblVisaStatusId.Text = "حالة التأشيرة";
			lblYearsOfExperinceId.Text = "عدد سنوات الخبرة";
			lblLastMonthSalary.Text = "مرتب أخر شهر";
			lblWantedJob.Text = "الوظيفة المرغوبة";			
			lblRequiredJobTitle.Text = "المسمى الوظيفى";			
			lblRequieredIndustry.Text = "المجال";
			lblRequieredCountry.Text = "البلد";
			lblEmploymentStatus.Text = "نظام العمل";
			lblPeriodToWorkId.Text = "الفترة الزمنية للعمل";
			lblLeastMonthSalary.Text = "الراتب الشهرى الأدنى";

			btnSave.Text = "حفظ";
			btnSave.Location = new Point(6, 422);

			int CarrerLvl = lstCareerLevelId.SelectedIndex;

			int[] ReqCount = new int[lstRequieredCountry.SelectedItems.Count];

			int b = 0;
			for (int i = 0; i < lstRequieredCountry.Items.Count; i++)
			{
				if (lstRequieredCountry.GetSelected(i))
				{
					ReqCount[b] = i;
					b++;
				}
			}

			int EmpStatus = lstEmploymentstatus.SelectedIndex;

			int[] ReqInd = new int[lstRequieredIndustry.SelectedItems.Count];

			b = 0;
			for (int i = 0; i < lstRequieredIndustry.Items.Count; i++)
			{
				if (lstRequieredIndustry.GetSelected(i))
				{
					ReqInd[b] = i;
					b++;
				}
			}

			int Period = lstPeriodToWorkId.SelectedIndex;
			int VisaStatus = lstVisaStatusId.SelectedIndex;
			int YrsOfExp = lstYearsOfExperinceId.SelectedIndex;

			FillCareerLevelArabic();
			FillCountryArabic();
			FillEmploymentStatusArabic();
			FillInustryArabic();
			FillPeriodToWorkArabic();
			FillVisaStatusArabic();
			FillYearsExperienceArabic();

			lstCareerLevelId.SelectedIndex = CarrerLvl;			

			for (int i = 0; i < lstRequieredCountry.Items.Count; i++)
			{
				lstRequieredCountry.SetSelected(i, false);
			}
			for (int i = 0; i < ReqCount.Length; i++)
			{
				lstRequieredCountry.SetSelected(ReqCount[i], true);
			}

			lstEmploymentstatus.SelectedIndex = EmpStatus;		

			for (int i = 0; i < lstRequieredIndustry.Items.Count; i++)
			{
				lstRequieredIndustry.SetSelected(i, false);
			}
			for (int i = 0; i < ReqInd.Length; i++)
			{

				lstRequieredIndustry.SetSelected(ReqInd[i], true);
			}
			lstPeriodToWorkId.SelectedIndex = Period;
			lstVisaStatusId.SelectedIndex = VisaStatus;
			lstYearsOfExperinceId.SelectedIndex = YrsOfExp;

		}


		/// <summary>
		/// Each Fill method only swaps one control's DataSource. The control keeps the
		/// DisplayMember and ValueMember set by the designer, so both language tables need those
		/// column names.
		/// </summary>
		void FillCareerLevelArabic()
		{
			DataTable ds = fillDefinitions.GetCareerLevelArabic();
			lstCareerLevelId.DataSource = ds;
		}
		void FillCareerLevelEnglish()
		{
			DataTable ds = fillDefinitions.GetCareerLevelEnglish();
			lstCareerLevelId.DataSource = ds;
		}
		void FillVisaStatusArabic()
		{
			DataTable ds = fillDefinitions.GetVisaStatusArabic();
			lstVisaStatusId.DataSource = ds;
		}
		void FillVisaStatusEnglish()
		{
			DataTable ds = fillDefinitions.GetVisaStatusEnglish();
			lstVisaStatusId.DataSource = ds;
		}

		void FillYearsExperienceArabic()
		{
			DataTable ds = fillDefinitions.GetYearsExperienceArabic();
			lstYearsOfExperinceId.DataSource = ds;
		}
		void FillYearsExperienceEnglish()
		{
			DataTable ds = fillDefinitions.GetYearsExperienceEnglish();
			lstYearsOfExperinceId.DataSource = ds;
		}
		void FillCountryArabic()
		{
			DataTable ds = fillDefinitions.GetCountryArabic();
			lstRequieredCountry.DataSource = ds;
		}
		void FillCountryEnglish()
		{
			DataTable ds = fillDefinitions.GetCountryEnglish();
			lstRequieredCountry.DataSource = ds;
		}
		void FillInustryArabic()
		{
			DataTable ds = fillDefinitions.GetInustryArabic();
			lstRequieredIndustry.DataSource = ds;
		}
		void FillInustryEnglish()
		{
			DataTable ds = fillDefinitions.GetInustryEnglish();
			lstRequieredIndustry.DataSource = ds;
		}
		void FillEmploymentStatusArabic()
		{
			DataTable ds = fillDefinitions.GetEmploymentStatusArabic();
			lstEmploymentstatus.DataSource = ds;
		}
		void FillEmploymentStatusEnglish()
		{
			DataTable ds = fillDefinitions.GetEmploymentStatusEnglish();
			lstEmploymentstatus.DataSource = ds;
		}
		void FillPeriodToWorkArabic()
		{
			DataTable ds = fillDefinitions.GetPeriodToWorkArabic();
			lstPeriodToWorkId.DataSource = ds;
		}
		void FillPeriodToWorkEnglish()
		{
			DataTable ds = fillDefinitions.GetPeriodToWorkEnglish();
			lstPeriodToWorkId.DataSource = ds;
		}
				

		/// <summary>
		/// Builds one line per field as a key, a space and the value, in the exact order and key
		/// spelling that GetFromFile's line indices and Substring offsets expect. Each drop-down
		/// contributes its SelectedValue, so a drop-down with no selection would throw here.
		/// </summary>
		void SetToFile()
		{
			string myString = string.Empty;

			// The career objective is the only multiline box and the only value passed through
			// ToOneLine; GetFromFile undoes it with FromOneLine.
			myString += "CareerObjective " + CustomClasses.GetCvFromFiles.ToOneLine(txtCareerObjective.Text) + "\n";
			myString += "CareerLevel " + lstCareerLevelId.SelectedValue.ToString() + "\n";
			myString += "VisaStatus " + lstVisaStatusId.SelectedValue.ToString() + "\n";
			myString += "YearsCount " + lstYearsOfExperinceId.SelectedValue.ToString() + "\n";
			myString += "LastMonthSalary " + txtLastMonthSalary.Text + "\n";
			myString += "RequieredJobTitle " + txtRequiredJobTitle.Text + "\n";

			string Industries=string.Empty;
			// Writes the first column of every selected row, each followed by "|"; for example,
			// ids 4 and 9 give "Industries 4|9|", and with nothing selected the line is just the
			// key and a space. GetFromFile matches these tokens against the ValueMember, so the
			// round trip needs column 0 to hold that value.
			foreach (DataRowView item in lstRequieredIndustry.SelectedItems)
			{
				Industries += item[0].ToString() + "|";
			}
			myString += "Industries " + Industries + "\n";

			string Countries=string.Empty;
			foreach (DataRowView item in lstRequieredCountry.SelectedItems)
			{
				Countries +=item[0].ToString() + "|";
			}
			myString += "Countries " + Countries + "\n";
			myString += "EmploymentStatus " + lstEmploymentstatus.SelectedValue.ToString() + "\n";
			myString += "PeriodToWork " + lstPeriodToWorkId.SelectedValue.ToString() + "\n";
			myString += "LeastMonthSalary " + txtLeastMonthSalary.Text+"\n";

			// WriteAllText replaces any earlier file and throws if the CV folder does not exist.
			File.WriteAllText(Application.StartupPath+@"\CVBuilderData\"+Program.CvName+@"\JobTarget.qqq", myString);

		}
		/// <summary>
		/// Resets only the free-text boxes. List selections are left for GetFromFile to overwrite,
		/// and they stay as they were when no file exists.
		/// </summary>
		void ClearControls()
		{
			txtCareerObjective.Text = "";
			txtLeastMonthSalary.Text="";
			txtLastMonthSalary.Text="";
			txtRequiredJobTitle.Text="";
		}

		/// <summary>
		/// Reads the eleven lines written by SetToFile by position, so a file with fewer lines
		/// throws. Each Substring skips a key and its space: 16 for "CareerObjective " (15 letters
		/// plus the space), 12 for "CareerLevel ", and so on down to 17 for "LeastMonthSalary ".
		/// </summary>
		public void GetFromFile()
		{
			ClearControls();
			if (File.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\JobTarget.qqq"))
			{
				string[] str=File.ReadAllLines(Application.StartupPath+@"\CVBuilderData\"+Program.CvName+@"\JobTarget.qqq");

				txtCareerObjective.Text = CustomClasses.GetCvFromFiles.FromOneLine(str[0].Substring(16));
				// Drop-downs are restored by value, not by index, so the saved ids select matching
				// rows in whichever language table is bound, as long as both tables use the same
				// ids.
				lstCareerLevelId.SelectedValue=str[1].Substring(12);
				lstVisaStatusId.SelectedValue=str[2].Substring(11);
				lstYearsOfExperinceId.SelectedValue=str[3].Substring(11);
				txtLastMonthSalary.Text=str[4].Substring(16);
				txtRequiredJobTitle.Text=str[5].Substring(18);
				
				string result=str[6].Substring(11);
				string extraStr=string.Empty;
				// Under Mono, clearing a bound list that stands on another row moves it to the first
				// row and selects that row; the second call clears it too.
				lstRequieredIndustry.ClearSelected();
				lstRequieredIndustry.ClearSelected();
				// Each "|" ends one token, which is applied through SelectedValue and then reset.
				// Because SetToFile ends every token with "|", nothing is left over after the last
				// one, and an empty list line selects nothing.
				for (int i = 0; i < result.Length; i++)
				{

					if (result[i] == '|')
					{
						lstRequieredIndustry.SelectedValue = extraStr;
						extraStr=string.Empty;
					}
					else
					{
						extraStr += result[i];
					}
					
				}

				// Countries repeat the industry steps, including the double ClearSelected, with a
				// 10-character prefix for "Countries ".
				result = str[7].Substring(10);
				lstRequieredCountry.ClearSelected();
				lstRequieredCountry.ClearSelected();
				for (int i = 0; i < result.Length; i++)
				{

					if (result[i] == '|')
					{
						lstRequieredCountry.SelectedValue = extraStr;
						extraStr = string.Empty;
					}
					else
					{
						extraStr += result[i];
					}

				}

				lstEmploymentstatus.SelectedValue = str[8].Substring(17);
				lstPeriodToWorkId.SelectedValue = str[9].Substring(13);
				txtLeastMonthSalary.Text = str[10].Substring(17);
			}
		}
	}
}
