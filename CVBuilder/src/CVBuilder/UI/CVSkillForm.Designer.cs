namespace CVBuilder.UI
{
    partial class CVSkillForm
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.cVSkillValidationProvider = new Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WinForms.ValidationProvider();
            this.txtSkillName = new System.Windows.Forms.TextBox();
            this.CVSkillbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblSkillLevelId = new System.Windows.Forms.Label();
            this.lstSkillLevelId = new System.Windows.Forms.ComboBox();
            this.lblSkillName = new System.Windows.Forms.Label();
            this.pnlData = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.pnlList = new System.Windows.Forms.Panel();
            this.lblHint = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CVSkillbindingSource)).BeginInit();
            this.pnlData.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // cVSkillValidationProvider
            // 
            this.cVSkillValidationProvider.ErrorProvider = this.errorProvider;
            this.cVSkillValidationProvider.RulesetName = "";
            this.cVSkillValidationProvider.SourceTypeName = "CVBuilder.Entities.CVSkill, CVBuilder.Entities";
            // 
            // txtSkillName
            // 
            this.txtSkillName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSkillName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSkillName.Location = new System.Drawing.Point(8, 29);
            this.txtSkillName.Name = "txtSkillName";
            this.cVSkillValidationProvider.SetPerformValidation(this.txtSkillName, true);
            this.txtSkillName.Size = new System.Drawing.Size(160, 20);
            this.cVSkillValidationProvider.SetSourcePropertyName(this.txtSkillName, "SkillName");
            this.txtSkillName.TabIndex = 17;
            // 
            // lblSkillLevelId
            // 
            this.lblSkillLevelId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSkillLevelId.Location = new System.Drawing.Point(175, 83);
            this.lblSkillLevelId.Name = "lblSkillLevelId";
            this.lblSkillLevelId.Size = new System.Drawing.Size(78, 13);
            this.lblSkillLevelId.TabIndex = 14;
            this.lblSkillLevelId.Text = "مستوى المهارة";
            // 
            // lstSkillLevelId
            // 
            this.lstSkillLevelId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lstSkillLevelId.DisplayMember = "arSkillLevelName";
            this.lstSkillLevelId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstSkillLevelId.Location = new System.Drawing.Point(8, 80);
            this.lstSkillLevelId.Name = "lstSkillLevelId";
            this.lstSkillLevelId.Size = new System.Drawing.Size(160, 21);
            this.lstSkillLevelId.TabIndex = 15;
            this.lstSkillLevelId.ValueMember = "SkillLevelId";
            // 
            // lblSkillName
            // 
            this.lblSkillName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSkillName.Location = new System.Drawing.Point(175, 32);
            this.lblSkillName.Name = "lblSkillName";
            this.lblSkillName.Size = new System.Drawing.Size(77, 13);
            this.lblSkillName.TabIndex = 16;
            this.lblSkillName.Text = "اسم المهارة";
            // 
            // pnlData
            // 
            this.pnlData.BackColor = System.Drawing.Color.Transparent;
            this.pnlData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlData.Controls.Add(this.btnDelete);
            this.pnlData.Controls.Add(this.btnNew);
            this.pnlData.Controls.Add(this.lstSkillLevelId);
            this.pnlData.Controls.Add(this.lblSkillLevelId);
            this.pnlData.Controls.Add(this.btnSave);
            this.pnlData.Controls.Add(this.lblSkillName);
            this.pnlData.Controls.Add(this.txtSkillName);
            this.pnlData.Location = new System.Drawing.Point(312, 12);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(279, 224);
            this.pnlData.TabIndex = 20;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnDelete.BackColor = System.Drawing.Color.DarkOrange;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(8, 151);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(77, 23);
            this.btnDelete.TabIndex = 23;
            this.btnDelete.Text = "حذف";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnNew.BackColor = System.Drawing.Color.DarkOrange;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(174, 151);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(77, 23);
            this.btnNew.TabIndex = 25;
            this.btnNew.Text = "جديد";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.BackColor = System.Drawing.Color.DarkOrange;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(91, 151);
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
            this.pnlList.Location = new System.Drawing.Point(11, 12);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(295, 441);
            this.pnlList.TabIndex = 21;
            // 
            // lblHint
            // 
            this.lblHint.AutoSize = true;
            this.lblHint.BackColor = System.Drawing.Color.White;
            this.lblHint.Location = new System.Drawing.Point(49, 15);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(236, 13);
            this.lblHint.TabIndex = 26;
            this.lblHint.Text = "يمكنك الضغط على الأزرار بالأسفل للتعديل والحذف";
            // 
            // CVSkillForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.pnlList);
            this.Controls.Add(this.pnlData);
            this.Name = "CVSkillForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(603, 470);
            this.Load += new System.EventHandler(this.CVSkillForm_Loaded);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CVSkillbindingSource)).EndInit();
            this.pnlData.ResumeLayout(false);
            this.pnlData.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource CVSkillbindingSource;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WinForms.ValidationProvider cVSkillValidationProvider;
        private System.Windows.Forms.Label lblSkillLevelId;
        private System.Windows.Forms.ComboBox lstSkillLevelId;
        private System.Windows.Forms.Label lblSkillName;
        private System.Windows.Forms.TextBox txtSkillName;
        private System.Windows.Forms.Panel pnlData;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel pnlList;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Label lblHint;
    }
}
