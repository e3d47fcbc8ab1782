/*
 * Edits a CV's language skills as small text files, one per language, under
 * CVBuilderData\<CvName>\Languages next to the executable. FillPanelListArabic or
 * FillPanelListEnglish rebuilds the list panel with one button per file and caches the paths in
 * _langFiles. Clicking a button loads that file into the two combo boxes and makes it
 * _currentFile. Save writes the combo values either back to _currentFile or to a new file numbered
 * one past the highest existing number. ToEnglish and ToArabic switch texts, layout and combo data
 * while keeping the selected rows.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using CVBuilder.UI.CustomClasses;

namespace CVBuilder.UI
{
    public class CVLanguageSkillForm : System.Windows.Forms.UserControl
    {
        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource CVLanguageSkillbindingSource;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WinForms.ValidationProvider cVLanguageSkillValidationProvider;
        private System.Windows.Forms.ComboBox lstLanguageId;
        private System.Windows.Forms.ComboBox lstSkillLevelId;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Panel pnlList;
        private System.Windows.Forms.Panel pnlData;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblLangugeLevel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblLanguageName;
        private System.Windows.Forms.Label lblHint;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CVLanguageSkillbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.cVLanguageSkillValidationProvider = new Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WinForms.ValidationProvider();
            this.lstLanguageId = new System.Windows.Forms.ComboBox();
            this.lstSkillLevelId = new System.Windows.Forms.ComboBox();
            this.btnNew = new System.Windows.Forms.Button();

            this.pnlList = new System.Windows.Forms.Panel();
            this.pnlData = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblLangugeLevel = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblLanguageName = new System.Windows.Forms.Label();
            this.lblHint = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.CVLanguageSkillbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.pnlData.SuspendLayout();
            this.SuspendLayout();
            //
            //errorProvider
            //
            this.errorProvider.ContainerControl = this;
            //
            //cVLanguageSkillValidationProvider
            //
            this.cVLanguageSkillValidationProvider.ErrorProvider = this.errorProvider;
            this.cVLanguageSkillValidationProvider.RulesetName = "";
            this.cVLanguageSkillValidationProvider.SourceTypeName = "CVBuilder.Entities.CVLanguageSkill, CVBuilder.Entities";
            //
            //lstLanguageId
            //
            this.lstLanguageId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lstLanguageId.DisplayMember = "arLanguageName";
            this.lstLanguageId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstLanguageId.Location = new System.Drawing.Point(8, 29);
            this.lstLanguageId.Name = "lstLanguageId";
            this.lstLanguageId.Size = new System.Drawing.Size(160, 21);
            this.lstLanguageId.TabIndex = 13;
            this.lstLanguageId.ValueMember = "LanguageId";
            //
            //lstSkillLevelId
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
            //btnNew
            //
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnNew.BackColor = System.Drawing.Color.DarkOrange;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(174, 151);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(77, 23);
            this.btnNew.TabIndex = 29;
            this.btnNew.Text = "جديد";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            //
            //pnlList
            //
            this.pnlList.AutoScroll = true;
            this.pnlList.BackColor = System.Drawing.Color.Transparent;
            this.pnlList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlList.Location = new System.Drawing.Point(11, 12);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(295, 455);
            this.pnlList.TabIndex = 27;
            //
            //pnlData
            //
            this.pnlData.BackColor = System.Drawing.Color.Transparent;
            this.pnlData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlData.Controls.Add(this.btnDelete);
            this.pnlData.Controls.Add(this.btnNew);

            this.pnlData.Controls.Add(this.lblLangugeLevel);
            this.pnlData.Controls.Add(this.btnSave);
            this.pnlData.Controls.Add(this.lblLanguageName);
            this.pnlData.Controls.Add(this.lstLanguageId);
            this.pnlData.Controls.Add(this.lstSkillLevelId);
            this.pnlData.Location = new System.Drawing.Point(312, 12);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(279, 224);
            this.pnlData.TabIndex = 26;
            //
            //btnDelete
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
            //lblLangugeLevel
            //
            this.lblLangugeLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLangugeLevel.Location = new System.Drawing.Point(175, 83);
            this.lblLangugeLevel.Name = "lblLangugeLevel";
            this.lblLangugeLevel.Size = new System.Drawing.Size(77, 13);
            this.lblLangugeLevel.TabIndex = 14;
            this.lblLangugeLevel.Text = "مستوى اللغة";
            //
            //btnSave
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
            //lblLanguageName
            //
            this.lblLanguageName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLanguageName.Location = new System.Drawing.Point(175, 32);
            this.lblLanguageName.Name = "lblLanguageName";
            this.lblLanguageName.Size = new System.Drawing.Size(77, 13);
            this.lblLanguageName.TabIndex = 16;
            this.lblLanguageName.Text = "اللغة";
            //
            //lblHint
            //
            this.lblHint.AutoSize = true;
            this.lblHint.BackColor = System.Drawing.Color.White;
            this.lblHint.Location = new System.Drawing.Point(49, 15);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(236, 13);
            this.lblHint.TabIndex = 30;
            this.lblHint.Text = "يمكنك الضغط على الأزرار بالأسفل للتعديل والحذف";
            //
            //CVLanguageSkillForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;

            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.pnlList);
            this.Controls.Add(this.pnlData);

            this.DoubleBuffered = true;
            this.Name = "CVLanguageSkillForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(602, 470);
            this.Load += new System.EventHandler(this.CVLanguageSkillForm_Loaded);
            ((System.ComponentModel.ISupportInitialize)(this.CVLanguageSkillbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.pnlData.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// True means the next save creates a new numbered file. False means it overwrites
        /// _currentFile. It is set to true by New and after a delete, and to false after a save or
        /// when a list button is clicked.
        /// </summary>
        private bool _newEntityFlag = true;
        /// <summary>
        /// Full path of the entry shown in the combo boxes. It is empty after New, and only a list
        /// click or a save sets it to a real file.
        /// </summary>
        private string _currentFile = string.Empty;
        /// <summary>
        /// Paths found by the last list rebuild. It stays null until FillPanelListArabic or
        /// FillPanelListEnglish has run, yet btnSave_Click reads its Length when saving a new
        /// entry, so one of them must run first.
        /// </summary>
        string[] _langFiles;
        private FillDefinitions fillDefinitions = new FillDefinitions();

        /// <summary>
        /// The combos start with Arabic data. Setting SelectedIndex to 0 needs each definition
        /// table to have at least one row.
        /// </summary>
        public CVLanguageSkillForm()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            FillLanguageArabic();
            lstLanguageId.SelectedIndex = 0;

            FillSkillArabic();
            lstSkillLevelId.SelectedIndex = 0;
        }

        private void CVLanguageSkillForm_Loaded(object sender, System.EventArgs e)
        {
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {

            if (_newEntityFlag)
            {
                int intTmp = 0;

                // An empty folder gets the first number, lan001.qqq.
                if (_langFiles.Length <= 0)
                {
                    _currentFile = Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\Languages\\lan001.qqq";
                }
                else
                {
                    // Takes the three digits before the four-character extension. For
                    // "...\lan007.qqq", Length - 7 points at "007", giving 7. Any file in the
                    // folder without that shape makes int.Parse throw.
                    intTmp = int.Parse(_langFiles[0].Substring(_langFiles[0].Length - 7, 3));

                    int intVal = intTmp;
                    // Finds the highest number among all files. The first file seeds intVal so the
                    // loop only has to compare.
                    foreach (string item in _langFiles)
                    {
                        intTmp = int.Parse(item.Substring(item.Length - 7, 3));
                        if (intTmp > intVal)
                        {
                            intVal = intTmp;
                        }
                    }
                    intVal += 1;
                    // Example: with lan001.qqq and lan004.qqq present, intVal is 4, becomes 5, and
                    // the new file is lan005.qqq.
                    _currentFile = Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\Languages\\lan" + intVal.ToString().PadLeft(3, '0') + ".qqq";
                }
            }

            // File.WriteAllText replaces any existing content, so saving an opened entry
            // overwrites it in place.
            SetToFile(_currentFile);
            // Later saves of the same entry now go to the same file instead of creating another
            // one.
            _newEntityFlag = false;

            if (Program.isArabic)
            {
                // Rebuilds the list so the saved entry appears and _langFiles includes the new
                // file for the next numbering.
                FillPanelListArabic();
            }
            else
            {
                FillPanelListEnglish();
            }

            {
                var dres = MessageBox.Show("تمت عملية الحفظ بنجاح - هل تريد الانتقال الى المهارات؟", "", MessageBoxButtons.YesNo);
                if (dres == System.Windows.Forms.DialogResult.Yes)
                {
                    // If the user agrees, switches the main window's tab control to index 5.
                    Program.mainWindow.tabMainTab.SelectedIndex = 5;
                }
            }

        }

        /// <summary>
        /// Shared Click handler for every list button. Each button's Tag holds the file path set by
        /// FillButtonDataArabic or FillButtonDataEnglish.
        /// </summary>
        private void btn_Click(object sender, System.EventArgs e)
        {
            _newEntityFlag = false;
            Button aBtn = (Button)(sender);
            _currentFile = aBtn.Tag.ToString();
            FillControlsData(_currentFile);
        }

        private void btnNew_Click(object sender, System.EventArgs e)
        {
            // Clearing the path and setting the flag makes the next save pick a fresh number
            // instead of overwriting the last opened file.
            _newEntityFlag = true;
            _currentFile = string.Empty;
            EmptyControlsData();
            lstLanguageId.Focus();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            try
            {

                var dres = MessageBox.Show("هل أنت متأكد من الحذف ؟", "", MessageBoxButtons.YesNo);


                if (dres == System.Windows.Forms.DialogResult.Yes)
                {
                    // With nothing selected _currentFile is empty, and File.Delete throws. The
                    // empty catch below swallows that, so no message appears.
                    File.Delete(_currentFile);

                    if (Program.isArabic)
                    {
                        FillPanelListArabic();
                    }
                    else
                    {
                        FillPanelListEnglish();
                    }


                    MessageBox.Show("تم الحذف بنجاح");

                    // _currentFile still names the deleted file, so the flag makes the next save
                    // create a new file rather than recreate that one.
                    _newEntityFlag = true;
                }
            }
            catch (Exception)
            {
            }
        }

        public void ToEnglish()
        {
            lblLanguageName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblLangugeLevel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lstLanguageId.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lstSkillLevelId.RightToLeft = System.Windows.Forms.RightToLeft.No;

            lblLanguageName.Text = "Language";
            lblLangugeLevel.Text = "Level";
            btnNew.Text = "New";
            btnSave.Text = "Save";
            btnDelete.Text = "Delete";
            lblHint.Text = "you can press on buttons below to edit and delete";

            lblLanguageName.Location = new System.Drawing.Point(8, 29);
            lblLangugeLevel.Location = new System.Drawing.Point(8, 80);
            lstLanguageId.Location = new System.Drawing.Point(88, 29);
            lstSkillLevelId.Location = new System.Drawing.Point(88, 80);
            btnDelete.Location = new System.Drawing.Point(174, 151);
            btnNew.Location = new System.Drawing.Point(8, 151);
            pnlList.Location = new System.Drawing.Point(300, 12);
            pnlData.Location = new System.Drawing.Point(11, 12);
            lblHint.Location = new System.Drawing.Point(336, 15);

            // Setting a new DataSource resets the selection, so the indices are kept here and
            // restored by position after rebinding.
            int lstLangIndex = lstLanguageId.SelectedIndex;
            int lstSkillIndex = lstSkillLevelId.SelectedIndex;

            FillLanguageEnglish();
            FillSkillEnglish();

            // Without a CV name the Languages path would not point inside a CV folder, so the list
            // is only rebuilt once a CV is chosen.
            if (Program.CvName != "")
            {
                FillPanelListEnglish();
            }

            lstLanguageId.SelectedIndex = lstLangIndex;
            lstSkillLevelId.SelectedIndex = lstSkillIndex;
        }

        /// <summary>
        /// Mirrors ToEnglish. It restores the right-to-left layout, Arabic texts and designer
        /// positions, then rebinds the combos to Arabic data.
        /// </summary>
        public void ToArabic()
        {
            lblLanguageName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblLangugeLevel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lstLanguageId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lstSkillLevelId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;


            lblLanguageName.Text = "اللغة";
            lblLangugeLevel.Text = "مستوى اللغة";
            btnNew.Text = "جديد";
            btnSave.Text = "حفظ";
            btnDelete.Text = "حذف";
            lblHint.Text = "يمكنك الضغط على الأزرار بالأسفل للتعديل والحذف";

            lblLanguageName.Location = new System.Drawing.Point(175, 32);
            lblLangugeLevel.Location = new System.Drawing.Point(175, 83);
            lstLanguageId.Location = new System.Drawing.Point(8, 29);
            lstSkillLevelId.Location = new System.Drawing.Point(8, 80);
            btnDelete.Location = new System.Drawing.Point(8, 151);
            btnNew.Location = new System.Drawing.Point(174, 151);
            pnlList.Location = new System.Drawing.Point(11, 12);
            pnlData.Location = new System.Drawing.Point(312, 12);
            lblHint.Location = new System.Drawing.Point(50, 15);

            int lstLangIndex = lstLanguageId.SelectedIndex;
            int lstSkillIndex = lstSkillLevelId.SelectedIndex;


            FillLanguageArabic();
            FillSkillArabic();

            if (Program.CvName != "")
            {
                FillPanelListArabic();
            }

            lstLanguageId.SelectedIndex = lstLangIndex;
            lstSkillLevelId.SelectedIndex = lstSkillIndex;

        }

        /// <summary>
        /// Each Fill* helper replaces the combo's DataSource. The designer's DisplayMember and
        /// ValueMember settings pick the shown and stored columns.
        /// </summary>
        private void FillLanguageArabic()
        {
            DataTable dt = fillDefinitions.GetLanguageArabic();
            lstLanguageId.DataSource = dt;
        }

        private void FillLanguageEnglish()
        {
            DataTable dt = fillDefinitions.GetLanguageEnglish();
            lstLanguageId.DataSource = dt;
        }

        private void FillSkillArabic()
        {
            DataTable dt = fillDefinitions.GetSkillArabic();
            lstSkillLevelId.DataSource = dt;
        }

        private void FillSkillEnglish()
        {
            DataTable dt = fillDefinitions.GetSkillEnglish();
            lstSkillLevelId.DataSource = dt;
        }

        public void FillPanelListArabic()
        {
            // Lists every file in the folder, whatever its extension. Each file becomes one
            // button, and later numbering on save depends on these paths.
            _langFiles = Directory.GetFiles(Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\Languages");

            // Clears the old buttons so a rebuild after save or delete does not stack duplicates.
            pnlList.Controls.Clear();

            int i = 0;
            foreach (string item in _langFiles)
            {
                Button btn = new Button();

                btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                btn.BackColor = System.Drawing.Color.NavajoWhite;
                btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                btn.Font = new System.Drawing.Font("Tahoma", 8F);
                // Buttons are 80 px high with a 25 px gap above each. With i = 0, 1, 2 the y
                // values are 25, 130 and 235.
                btn.Location = new System.Drawing.Point(28, 80 * i + 25 * (i + 1));
                btn.Size = new System.Drawing.Size(200, 80);
                btn.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                btn.UseVisualStyleBackColor = false;
                // Every button shares btn_Click, which uses its Tag to tell which file it stands
                // for.
                btn.Click += btn_Click;

                FillButtonDataArabic(item, btn);

                pnlList.Controls.Add(btn);
                i += 1;
            }
        }

        public void FillPanelListEnglish()
        {
            _langFiles = Directory.GetFiles(Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\Languages");

            pnlList.Controls.Clear();

            int i = 0;
            foreach (string item in _langFiles)
            {
                Button btn = new Button();

                btn.RightToLeft = System.Windows.Forms.RightToLeft.No;
                btn.BackColor = System.Drawing.Color.NavajoWhite;
                btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                btn.Font = new System.Drawing.Font("Tahoma", 8F);
                btn.Location = new System.Drawing.Point(28, 80 * i + 25 * (i + 1));
                btn.Size = new System.Drawing.Size(200, 80);
                btn.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                btn.UseVisualStyleBackColor = false;
                btn.Click += btn_Click;

                FillButtonDataEnglish(item, btn);

                pnlList.Controls.Add(btn);
                i += 1;
            }
        }

        private void FillButtonDataArabic(string langFile, Button btn)
        {
            // The file must have at least two lines. Substring(9) drops the 9-character "Language
            // " prefix, and Substring(11) drops the 11-character "SkillLevel " prefix written by
            // SetToFile.
            string[] languageDRs = File.ReadAllLines(langFile);
            string btnText = string.Empty;

            btnText += "\n اللغة  : " + fillDefinitions.GetLanguageNameArabic(languageDRs[0].Substring(9)) + "\n\n";

            btnText += "مستوى اللغة    : " + fillDefinitions.GetSkillNameArabic(languageDRs[1].Substring(11)) + "\n\n";
            btn.Text = btnText;
            // btn_Click reads the path back from the Tag.
            btn.Tag = langFile;
        }

        private void FillButtonDataEnglish(string langFile, Button btn)
        {
            string[] languageDRs = File.ReadAllLines(langFile);
            string btnText = string.Empty;

            btnText += "\nLanguage : " + fillDefinitions.GetLanguageNameEnglish(languageDRs[0].Substring(9)) + "\n\n";

            btnText += "Language Level : " + fillDefinitions.GetSkillNameEnglish(languageDRs[1].Substring(11)) + "\n\n";
            btn.Text = btnText;
            btn.Tag = langFile;
        }

        private void FillControlsData(string langFile)
        {
            string[] languageDRs = File.ReadAllLines(langFile);

            // Selects the rows whose value column matches the ids stored in the file. The prefixes
            // are stripped the same way as in FillButtonDataArabic.
            lstLanguageId.SelectedValue = languageDRs[0].Substring(9);
            lstSkillLevelId.SelectedValue = languageDRs[1].Substring(11);

        }

        /// <summary>
        /// The guards skip a combo that has no items, since setting SelectedIndex 0 on an empty
        /// combo would throw.
        /// </summary>
        private void EmptyControlsData()
        {
            if (lstLanguageId.Items.Count > 0)
            {
                lstLanguageId.SelectedIndex = 0;
            }

            if (lstSkillLevelId.Items.Count > 0)
            {
                lstSkillLevelId.SelectedIndex = 0;
            }
        }

        private void SetToFile(string langFile)
        {
            string final = string.Empty;
            final = final + "Language " + lstLanguageId.SelectedValue + "\n";

            final = final + "SkillLevel " + lstSkillLevelId.SelectedValue + "\n";

            File.WriteAllText(langFile, final);

        }

    }
}
