/*
 * Keeps one CV's skill entries as small text files in a Skills folder under the application's
 * CVBuilderData directory and lets the user list, edit, add and delete them. FillPanelListArabic
 * or FillPanelListEnglish scans that folder, caches the paths in _skillFiles and draws one button
 * per file whose Tag holds its path. Clicking a button loads that file into the editor and makes
 * it _currentFile. Save either overwrites _currentFile or, in new-entry mode, picks the next free
 * file number from _skillFiles. ToArabic and ToEnglish switch labels, text direction, layout and
 * the skill-level list between the two languages.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CVBuilder.Service;
using CVBuilder.UI.CustomClasses;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WinForms;
using System.IO;

namespace CVBuilder.UI
{
    public partial class CVSkillForm : UserControl
    {
        /// <summary>
        /// True while the editor holds an entry with no file yet; Save then creates a file instead
        /// of overwriting _currentFile.
        /// </summary>
        private bool _newEntityFlag = true;
        private string _currentFile = string.Empty;
        /// <summary>
        /// Filled only by the panel-list methods; Save reads it to number new files, so one of them
        /// must have run before the first new-entry save.
        /// </summary>
        private string[] _skillFiles = null;
        private FillDefinitions fillDefinitions = new FillDefinitions();
        public CVSkillForm()
        {
            InitializeComponent();
            // Binds the level list before selecting index 0, because SelectedIndex needs items to
            // exist.
            FillSkillArabic();
            lstSkillLevelId.SelectedIndex = 0;            
        }

        private void CVSkillForm_Loaded(object sender, EventArgs e)
        {

        }

        #region Button Events

      
        
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (_newEntityFlag)
            {
                var newSkillNo = 0;
                // With an empty folder the first entry is always number 001.
                if (_skillFiles.Length <= 0)
                {
                    _currentFile =  Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\Skills\\skl001.qqq";
                }
                else
                {
                    // Get first number
                    newSkillNo = Int32.Parse(_skillFiles[0].Substring(_skillFiles[0].Length - 7, 3));
                    int maxNo = newSkillNo;
                    foreach (var eduFile in _skillFiles)
                    {
                        newSkillNo = Int32.Parse(eduFile.Substring(eduFile.Length - 7, 3));
                        if (newSkillNo > maxNo)
                        {
                            maxNo = newSkillNo;
                        }
                    }
                    // Takes the highest existing number plus one, so gaps left by deletions are
                    // not reused: with skl001 and skl004 present the new file is skl005.qqq.
                    maxNo = maxNo + 1;

                    _currentFile = Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\Skills\\skl" + maxNo.ToString().PadLeft(3, '0') + ".qqq";
                }
            }
            SetToFile(_currentFile);
            // Later saves of the same entry overwrite the file just created rather than adding
            // another.
            _newEntityFlag = false;
            if (Program.isArabic)
            {
                // Rebuilding the list also refreshes _skillFiles, so the next new entry sees the
                // file just written.
                FillPanelListArabic();
            }
            else
            {
                FillPanelListEnglish();
            }


            var result = MessageBox.Show("تمت عملية الحفظ بنجاح - هل تريد الانتقال الى المرجعيات؟", "", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                // Moves the main window to the tab at index 6 when the user answers Yes.
                Program.mainWindow.tabMainTab.SelectedIndex = 6;
            }
        }

        private void btn_Click(object sender, EventArgs e)
        {
            _newEntityFlag = false;
            var btn = (Button)sender;
            // The Tag was set to the file's full path when the panel list was built.
            _currentFile = btn.Tag.ToString();
            FillControlsData(_currentFile);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            _newEntityFlag = true;
            // Cleared so that nothing refers to a previously selected file until the entry is
            // saved.
            _currentFile = string.Empty;
            EmptyControlsData();
            txtSkillName.Focus();
        }

        

        private void btnCancel_Click(object sender, EventArgs e)
        {

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var result = MessageBox.Show("هل أنت متأكد من الحذف ؟", "", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // When no entry is selected, _currentFile is empty and File.Delete throws; the
                    // empty catch below swallows that and any other error, so no message is shown.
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
                    // The editor keeps the deleted entry's values, and a later Save writes them to
                    // a new numbered file.
                    _newEntityFlag = true;
                }
            }
            catch { }
        }
        #endregion  
        #region Language Change

        public void ToEnglish()
        {
            lblSkillName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblSkillLevelId.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtSkillName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lstSkillLevelId.RightToLeft = System.Windows.Forms.RightToLeft.No;

            lblSkillName.Text = "Skill";
            lblSkillLevelId.Text = "Level";
            btnNew.Text = "New";
            btnSave.Text = "Save";
            btnDelete.Text = "Delete";
            lblHint.Text = "you can press on buttons below to edit and delete";

            // Mirrors the Arabic layout from the designer: labels move to the left edge, inputs to
            // x 88, and the list and data panels swap sides.
            lblSkillName.Location = new Point(8, 29);
            lblSkillLevelId.Location = new Point(8, 80);
            txtSkillName.Location = new Point(88, 29);
            lstSkillLevelId.Location = new Point(88, 80);
            btnDelete.Location = new Point(174, 151);
            btnNew.Location = new Point(8, 151);
            pnlList.Location = new Point(300, 12);
            pnlData.Location = new Point(11, 12);
            lblHint.Location = new Point(336, 15);

            // Rebinding DataSource resets the selection, so the index is kept and restored
            // afterwards; this assumes both language lists have the same order and length.
            int selectedSkill = lstSkillLevelId.SelectedIndex;
            FillSkillEnglish();
            // The file list is rebuilt only once a CV name is set, since the folder path is built
            // from it.
            if (Program.CvName != "")
            {
                FillPanelListEnglish();
            }
            lstSkillLevelId.SelectedIndex = selectedSkill;
        }

        public void ToArabic()
        {
            lblSkillName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblSkillLevelId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtSkillName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lstSkillLevelId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

            lblSkillName.Text = "المهارة";
            lblSkillLevelId.Text = "مستوى المهارة";
            btnNew.Text = "جديد";
            btnSave.Text = "حفظ";
            btnDelete.Text = "حذف";
            lblHint.Text = "يمكنك الضغط على الأزرار بالأسفل للتعديل والحذف";

            // These coordinates match the ones set in InitializeComponent, restoring the original
            // right-to-left layout.
            lblSkillName.Location = new Point(175, 32);
            lblSkillLevelId.Location = new Point(175, 83);
            txtSkillName.Location = new Point(8, 29);
            lstSkillLevelId.Location = new Point(8, 80);
            btnDelete.Location = new Point(8, 151);
            btnNew.Location = new Point(174, 151);
            pnlList.Location = new Point(11, 12);
            pnlData.Location = new Point(312, 12);
            lblHint.Location = new Point(50, 15);
            int selectedSkill = lstSkillLevelId.SelectedIndex;
            FillSkillArabic();
            if (Program.CvName != "")
            {
                FillPanelListArabic();
            }
            lstSkillLevelId.SelectedIndex = selectedSkill;
        }
        #endregion
        #region Fills

        private void FillSkillArabic()
        {
            var skillArabic = fillDefinitions.GetSkillArabic();
            lstSkillLevelId.DataSource = skillArabic;
        }

        private void FillSkillEnglish()
        {
            var skillEnglish = fillDefinitions.GetSkillEnglish();
            lstSkillLevelId.DataSource = skillEnglish;
        }

        public void FillPanelListEnglish()
        {
            // Every file in the folder is listed; no extension filter is applied.
            _skillFiles = Directory.GetFiles(Application.StartupPath + "\\CVBuilderData\\" + Program.CvName +
                                                 "\\Skills");
            pnlList.Controls.Clear();
            int i = 0;
            foreach (var skillFile in _skillFiles)
            {
                var btn = new Button();
                btn.RightToLeft = System.Windows.Forms.RightToLeft.No;
                btn.BackColor = System.Drawing.Color.NavajoWhite;
                btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                btn.Font = new System.Drawing.Font("Tahoma", 8F);
                // Buttons are 80 pixels high with 25-pixel gaps, so tops fall at 25, 130, 235 for
                // i = 0, 1, 2; the panel's AutoScroll shows the ones past its height.
                btn.Location = new System.Drawing.Point(28, 80 * i + 25 * (i + 1));
                btn.Size = new System.Drawing.Size(200, 80);
                btn.TextAlign = ContentAlignment.TopLeft;
                btn.UseVisualStyleBackColor = false;
                btn.Click += new System.EventHandler(btn_Click);
                FillButtonDataEnglish(skillFile, btn);
                pnlList.Controls.Add(btn);
                i++;
            }
        }

        public void FillPanelListArabic()
        {
            _skillFiles = Directory.GetFiles(Application.StartupPath + "\\CVBuilderData\\" + Program.CvName +
                                                 "\\Skills");
            pnlList.Controls.Clear();
            int i = 0;
            foreach (var skillFile in _skillFiles)
            {
                var btn = new Button();
                btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                btn.BackColor = System.Drawing.Color.NavajoWhite;
                btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                btn.Font = new System.Drawing.Font("Tahoma", 8F);
                // Same stacking as the English list; only the text direction and the label
                // language differ.
                btn.Location = new System.Drawing.Point(28, 80 * i + 25 * (i + 1));
                btn.Size = new System.Drawing.Size(200, 80);
                btn.TextAlign = ContentAlignment.TopLeft;
                btn.UseVisualStyleBackColor = false;
                btn.Click += new System.EventHandler(btn_Click);
                FillButtonDataArabic(skillFile, btn);
                pnlList.Controls.Add(btn);
                i++;
            }
        }

        private void FillButtonDataArabic(string skillFile, Button btn)
        {
            var lines = File.ReadAllLines(skillFile);
            string btnText = String.Empty;
            // Substring(6) skips the "Skill " prefix written by SetToFile, and Substring(11) on
            // the next line skips "SkillLevel ".
            btnText = btnText + "\n المهارة  : " + lines[0].Substring(6) + "\n\n";
            // The stored value is the level's value-member key, turned back into a display name
            // for the button text.
            btnText = btnText + "مستوى المهارة    : " + fillDefinitions.GetSkillNameArabic(lines[1].Substring(11)) + "\n\n";
            btn.Text = btnText;
            btn.Tag = skillFile;
        }

        private void FillButtonDataEnglish(string skillFile, Button btn)
        {
            var lines = File.ReadAllLines(skillFile);
            string btnText = String.Empty;
            btnText = btnText + "\nSkill Name : " + lines[0].Substring(6) + "\n\n";
            // Uses the English name lookup for the same stored key, so files stay
            // language-neutral.
            btnText = btnText + "Skill Level : " + fillDefinitions.GetSkillNameEnglish(lines[1].Substring(11)) + "\n\n";
            btn.Text = btnText;
            btn.Tag = skillFile;
        }
        private void FillControlsData(string skillFile)
        {
            var lines = File.ReadAllLines(skillFile);
            txtSkillName.Text = lines[0].Substring(6);
            // Selects the list item whose SkillLevelId matches the stored key; the prefix is
            // removed the same way as in the button text.
            lstSkillLevelId.SelectedValue = lines[1].Substring(11);
        }

        private void EmptyControlsData()
        {
            txtSkillName.Text = "";
            // Guards against an empty level list, where setting index 0 would throw.
            if (lstSkillLevelId.Items.Count > 0)
            {
                lstSkillLevelId.SelectedIndex = 0;
            }
        }

        private void SetToFile(string skillFile)
        {
            string txtData = string.Empty;
            txtData = txtData + "Skill " + txtSkillName.Text + "\n";
            txtData = txtData + "SkillLevel " + lstSkillLevelId.SelectedValue + "\n";
            // Replaces any existing content, so overwriting an entry needs no prior delete.
            File.WriteAllText(skillFile, txtData);
        }
        #endregion
    }
}
