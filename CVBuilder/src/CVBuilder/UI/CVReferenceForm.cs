/*
 * Lets the user add, edit and delete CV references, each kept as one small text file in a per-CV
 * Reference folder under the application's startup path. FillPanelListArabic or
 * FillPanelListEnglish reads every file in that folder into _refFiles and rebuilds the list panel
 * with one button per file, storing the file path in each button's Tag. Clicking one of those
 * buttons loads that file into the text boxes and makes it the current file. Save either
 * overwrites _currentFile or, when _newEntityFlag is set, first derives the next numbered file
 * name from _refFiles. ToArabic and ToEnglish swap the captions, text direction and layout, and
 * refresh the list when a CV name is set.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CVBuilder.Entities;

namespace CVBuilder.UI
{
    public partial class CVReferenceForm : UserControl
    {
        #region Private Field
        /// <summary>
        /// True means the next save creates a new file instead of overwriting _currentFile. New and
        /// a successful delete set it; choosing a new name on save and clicking a list button clear
        /// it.
        /// </summary>
        private bool _newEntityFlag = true;
        /// <summary>
        /// Paths read from the Reference folder by the last list rebuild; btnSave_Click uses them
        /// to derive the next file number.
        /// </summary>
        private string[] _refFiles;
        /// <summary>
        /// Path that Save overwrites and Delete removes; New sets it to empty.
        /// </summary>
        private string _currentFile = String.Empty;
        #endregion

        #region Constructor
        public CVReferenceForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Loaded CVReferenceForm
        /// <summary>
        /// Load handler wired by the designer; it does nothing, so the list is filled only by
        /// ToArabic, ToEnglish, a save or a delete.
        /// </summary>
        private void CVReferenceForm_Loaded(object sender, EventArgs e)
        {

        }

        #endregion
        #region buttons events

        /// <summary>
        /// Writes the text boxes to a file, choosing a new numbered name first if _newEntityFlag is
        /// set, then rebuilds the list in the current language.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this._newEntityFlag)
            {
                int l, l2 = 0;
                // An empty folder gets the first name, ref001.qqq.
                if (_refFiles.Length <= 0)
                    _currentFile = Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Reference\ref001" + ".qqq";
                else
                {
                    // The file number is the three characters just before the last four: for
                    // "...\ref012.qqq", Length - 7 points at "012", giving 12. A file name of any
                    // other shape makes int.Parse throw.
                    l2 = int.Parse(_refFiles[0].Substring(_refFiles[0].Length - 7, 3));
                    l = l2;
                    // Takes the largest number, not the file count, so gaps left by deletions are
                    // not reused: ref001 and ref003 give l = 3, so the new file is number 4.
                    foreach (string strFile in _refFiles)
                    {
                        l2 = int.Parse(strFile.Substring(strFile.Length - 7, 3));
                        if (l2 > l)
                            l = l2;
                    }
                    l++;
                    // PadLeft keeps three digits, so 4 becomes ref004.qqq.
                    _currentFile = Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Reference\ref" + l.ToString().PadLeft(3, '0') + ".qqq";
                }
                // Clearing the flag makes later saves overwrite this same file until New is
                // pressed.
                this._newEntityFlag = false;


            }
            this.SetToFile(this._currentFile);
            if (Program.isArabic)
                this.FillPanelListArabic();
            else
                this.FillPanelListEnglish();
            MessageBox.Show("تمت عملية الحفظ بنجاح ");
        }

        /// <summary>
        /// Asks for confirmation, deletes _currentFile and rebuilds the list; the empty catch
        /// swallows any exception from these steps.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult msg = MessageBox.Show("هل أنت متأكد من الحذف ؟", "", MessageBoxButtons.YesNo);
                if (msg == DialogResult.Yes)
                {
                    File.Delete(_currentFile);
                    if (Program.isArabic)
                        this.FillPanelListArabic();
                    else
                        this.FillPanelListEnglish();
                    MessageBox.Show("تم الحذف بنجاح");
                    // Set only after a successful delete; the text boxes keep their text, so
                    // pressing Save next writes it to a fresh file.
                    this._newEntityFlag = true;
                }
            }
            catch { }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Prepares a blank entry; the next save derives a new file name.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            this._newEntityFlag = true;
            this._currentFile = string.Empty;
            this.EmptyControlsData();
            this.txtReferenceName.Focus();
        }
        /// <summary>
        /// Shared click handler for every list button. Tag holds the path set by FillButtonData*,
        /// and clearing the flag makes Save overwrite that file.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            _newEntityFlag = false;
            Button btn = (Button)sender;
            _currentFile = btn.Tag.ToString();
            this.FillControlsData(_currentFile);
        }
        #endregion
        #region Translate Control
        /// <summary>
        /// Switches to left-to-right English: labels and text boxes change direction, and the data
        /// and list panels, label and box panels, and the New and Delete buttons trade places,
        /// mirroring the positions used in ToArabic.
        /// </summary>
        public void ToEnglish()
        {
            lblCompanyName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblEmail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblHint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblJobTitle.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblPhone.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblReferenceName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtCompanyName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtEmail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtJobTitle.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtPhone.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtReferenceName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblCompanyName.Text = "Company Name";
            lblEmail.Text = "E - Mail";
            lblHint.Text = "you can press on buttons below to edit and delete";
            lblJobTitle.Text = "Job Title";
            lblPhone.Text = "Phone";
            lblReferenceName.Text = "Reference Name";
            btnNew.Text = "New";
            btnSave.Text = "Save";
            btnDelete.Text = "Delete";
            btnDelete.Location = new System.Drawing.Point(193, 203);
            btnNew.Location = new System.Drawing.Point(17, 203);
            pnlList.Location = new System.Drawing.Point(290, 17);
            pnlData.Location = new System.Drawing.Point(0, 17);
            lblHint.Location = new System.Drawing.Point(336, 19);
            pnlLabels.Location = new System.Drawing.Point(3, 7);
            pnlControls.Location = new System.Drawing.Point(90, 7);

            // Rebuilds the list only when a CV is selected, because the folder path includes
            // Program.CvName.
            if (Program.CvName != "")
                FillPanelListEnglish();
        }

        public void ToArabic()
        {
            lblCompanyName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblEmail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblHint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblJobTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblPhone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblReferenceName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtCompanyName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtEmail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtJobTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtPhone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtReferenceName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblCompanyName.Text = "الشركة";
            lblEmail.Text = "البريد الاليكترونى";
            lblJobTitle.Text = "المسمى الوظيفى";
            lblHint.Text = "يمكنك الضغط على الأزرار بالأسفل للتعديل والحذف";
            lblPhone.Text = "رقم الهاتف";
            lblReferenceName.Text = "الاسم";
            btnNew.Text = "جديد";
            btnSave.Text = "حفظ";
            btnDelete.Text = "حذف";
            btnDelete.Location = new System.Drawing.Point(17, 203);
            btnNew.Location = new System.Drawing.Point(193, 203);
            pnlList.Location = new System.Drawing.Point(0, 17);
            pnlData.Location = new System.Drawing.Point(337, 17);
            lblHint.Location = new System.Drawing.Point(55, 19);
            pnlLabels.Location = new System.Drawing.Point(194, 7);
            pnlControls.Location = new System.Drawing.Point(3, 7);

            if (Program.CvName != "")
                FillPanelListArabic();
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Replaces pnlList's buttons with one button per file in the current CV's Reference
        /// folder, each captioned by FillButtonDataArabic.
        /// </summary>
        public void FillPanelListArabic()
        {
            // Refreshing _refFiles here keeps the numbering in btnSave_Click in step with the
            // folder.
            _refFiles = Directory.GetFiles(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Reference");
            pnlList.Controls.Clear();
            int locY = 0;
            Button btn;
            foreach (string item in _refFiles)
            {
                btn = new Button();
                btn.RightToLeft = RightToLeft.Yes;
                btn.BackColor = Color.NavajoWhite;
                btn.FlatStyle = FlatStyle.Popup;
                btn.Font = new Font("Tahoma", 8.0f);
                // Buttons are 150 high with 25-pixel gaps, so index 0 sits at y 25, index 1 at 200
                // and index 2 at 375; pnlList scrolls once they pass its height.
                btn.Location = new System.Drawing.Point(28, 150 * locY + 25 * (locY + 1));
                btn.Size = new System.Drawing.Size(275, 150);
                btn.TextAlign = ContentAlignment.TopLeft;
                btn.UseVisualStyleBackColor = false;
                btn.Click += new System.EventHandler(this.btn_Click);
                this.FillButtonDataArabic(item, btn);
                pnlList.Controls.Add(btn);
                locY++;
            }
        }
        /// <summary>
        /// Same as FillPanelListArabic but left-to-right, with English captions from
        /// FillButtonDataEnglish.
        /// </summary>
        public void FillPanelListEnglish()
        {
            _refFiles = Directory.GetFiles(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Reference");
            pnlList.Controls.Clear();
            int locY = 0;
            Button btn;
            foreach (string item in _refFiles)
            {
                btn = new Button();
                btn.RightToLeft = RightToLeft.No;
                btn.BackColor = Color.NavajoWhite;
                btn.FlatStyle = FlatStyle.Popup;
                btn.Font = new Font("Tahoma", 8.0f);
                btn.Location = new System.Drawing.Point(28, 150 * locY + 25 * (locY + 1));
                btn.Size = new System.Drawing.Size(275, 150);
                btn.TextAlign = ContentAlignment.TopLeft;
                btn.UseVisualStyleBackColor = false;
                btn.Click += new System.EventHandler(this.btn_Click);
                this.FillButtonDataEnglish(item, btn);
                pnlList.Controls.Add(btn);
                locY++;
            }
        }
        private void EmptyControlsData()
        {
            txtCompanyName.Text = "";
            txtEmail.Text = "";
            txtJobTitle.Text = "";
            txtPhone.Text = "";
            txtReferenceName.Text = "";
        }
        /// <summary>
        /// Loads a reference file into the text boxes. The lines follow SetToFile's order, and each
        /// Substring skips its key plus one space: "RefName " and "Company " are 8 characters,
        /// "JobTitle " 9, "EMail " and "Phone " 6. A file with fewer than five lines, or a shorter
        /// line, throws.
        /// </summary>
        private void FillControlsData(string refFill)
        {
            string[] refLines = File.ReadAllLines(refFill);
            txtCompanyName.Text = refLines[1].Substring(8);
            txtJobTitle.Text = refLines[2].Substring(9);
            txtEmail.Text = refLines[3].Substring(6);
            txtPhone.Text = refLines[4].Substring(6);
            txtReferenceName.Text = refLines[0].Substring(8);
        }
        /// <summary>
        /// Builds the button caption from the same five lines and offsets that FillControlsData
        /// uses, and stores the path in Tag for btn_Click.
        /// </summary>
        private void FillButtonDataArabic(string refFile, Button btn)
        {
            string[] refLines = File.ReadAllLines(refFile);
            string btnText = string.Empty;
            btnText += "\nالاسم : " + refLines[0].Substring(8) + "\n\n";
            btnText += "الشركة    : " + refLines[1].Substring(8) + "\n\n";
            btnText += "المسمى الوظيفى   : " + refLines[2].Substring(9) + "\n\n";
            btnText += "البريد الاليكترونى    : " + refLines[3].Substring(6) + "\n\n";
            btnText += "رقم الهاتف : " + refLines[4].Substring(6) + "\n\n";
            btn.Text = btnText;
            btn.Tag = refFile;
        }
        private void FillButtonDataEnglish(string refFile, Button btn)
        {
            string[] refLines = File.ReadAllLines(refFile);
            string btnText = string.Empty;
            btnText += "\nName : " + refLines[0].Substring(8) + "\n\n";
            btnText += "Company : " + refLines[1].Substring(8) + "\n\n";
            btnText += "Job Title : " + refLines[2].Substring(9) + "\n\n";
            btnText += "E - Mail : " + refLines[3].Substring(6) + "\n\n";
            btnText += "Phone : " + refLines[4].Substring(6) + "\n\n";
            btn.Text = btnText;
            btn.Tag = refFile;
        }
        /// <summary>
        /// Writes five "key value" lines, each ending in "\n", and replaces any earlier content.
        /// The key lengths must stay in step with the Substring offsets used by the readers.
        /// </summary>
        private void SetToFile(string refFile)
        {
            string fileText = string.Empty;
            fileText += "RefName " + txtReferenceName.Text + "\n";
            fileText += "Company " + txtCompanyName.Text + "\n";
            fileText += "JobTitle " + txtJobTitle.Text + "\n";
            fileText += "EMail " + txtEmail.Text + "\n";
            fileText += "Phone " + txtPhone.Text + "\n";
            File.WriteAllText(refFile, fileText);
        }
        #endregion
    }
}
