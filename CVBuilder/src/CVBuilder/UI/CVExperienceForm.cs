/*
 * Edits the work-experience entries of the current CV, each kept as a ten-line text file in the
 * Experience folder under StartupPath\CVBuilderData\<Program.CvName>. FillPanelListArabic or
 * FillPanelListEnglish reads every file there into a column of buttons whose Tag holds the file
 * path, and clicking one loads that record into the edit controls. Save writes the controls back,
 * either over the loaded file or to a new file numbered one past the highest existing one; Delete
 * removes the loaded file. ToEnglish and ToArabic mirror the layout, swap the labels and rebind
 * the lookup lists while keeping each selection's position. The fields _newEntityFlag,
 * _currentFile and _exprFiles carry the state shared by these steps.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CrystalDecisions;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System.ComponentModel.Design;
using System.Collections.Generic;

using System.IO;

using CVBuilder.Entities;
using CVBuilder.Service;
using CVBuilder.UI.CustomClasses;

namespace CVBuilder.UI
{
    public partial class CVExperienceForm : UserControl
    {
        #region Form Properties

        /// <summary>
        /// When true, the next save creates a new numbered file; when false, it overwrites
        /// _currentFile. It is set to true by New and by a successful delete, and to false by
        /// loading a record or saving.
        /// </summary>
        private bool _newEntityFlag = true;
        /// <summary>
        /// Full path of the record being edited. It is set from a list button's Tag or by a new
        /// save, and emptied by New.
        /// </summary>
        private string _currentFile = string.Empty;
        /// <summary>
        /// Supplies the country, industry and month DataTables, and turns a stored id back into a
        /// display name for the list buttons.
        /// </summary>
        private CVBuilder.UI.CustomClasses.FillDefinitions fillDefinitions = new CVBuilder.UI.CustomClasses.FillDefinitions();

        #endregion

        #region Constructors

        /// <summary>
        /// The designer has already filled the month and year combos with fixed items, so only
        /// country and industry are bound here. Setting SelectedIndex to 0 selects the first row or
        /// placeholder; this throws if a bound table has no rows.
        /// </summary>
        public CVExperienceForm()
        {
            InitializeComponent();

            FillCountryArabic();
            cbxCountry.SelectedIndex = 0;

            FillIndustryArabic();
            cbxSubIndustry.SelectedIndex = 0;

            cbxFromMonth.SelectedIndex = 0;
            cbxFromYear.SelectedIndex = 0;
            cbxToMonth.SelectedIndex = 0;
            cbxToYear.SelectedIndex = 0;
        }

        #endregion

        #region Events Handlers

        private void CVExperienceForm_Loaded(object sender, EventArgs e)
        {
           
        }

        #endregion

        #region UI Commands

        /// <summary>
        /// Needs _exprFiles to have been set by an earlier FillPanelList call, because a new save
        /// reads its length. Example: with exp003.qqq and exp007.qqq present, the highest number is
        /// 7, so the new file is exp008.qqq.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (_newEntityFlag)
            {
                int index=0;
                // An empty Experience folder starts the numbering at exp001.
                if (_exprFiles.Length <= 0)
                {
                    _currentFile = Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\Experience\\exp001.qqq";
                }
                else 
                {
                    // Length-7 skips the four characters of ".qqq" and takes the three digits
                    // before them, so "…\exp007.qqq" parses to 7. A file name without three digits
                    // in that position makes int.Parse throw.
                    index = int.Parse(_exprFiles[0].Substring(_exprFiles[0].Length-7,3));
                    int ind = index;
                    // Gives the maximum number rather than the last file's number, so gaps left by
                    // deleted files are not reused. For example, files 1, 2 and 5 give 6, not 4.
                    foreach (string s in _exprFiles)
                    {
                        index = int.Parse(s.Substring(s.Length - 7, 3));
                        if (index > ind)
                        {
                            ind = index;
                        }
                       
                    }
                    ind = ind + 1;
                    // PadLeft(3,'0') keeps the name in the exp###.qqq form that the parse above
                    // expects, e.g. 8 becomes "008".
                    _currentFile = Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\Experience\\exp" + ind.ToString().PadLeft(3,'0') +".qqq";
                }               
            }

            // Runs for both new and existing records; for an existing one it overwrites the file
            // chosen from the list.
            SetToFile(_currentFile);
            // After the first save of a new record, further saves overwrite the same file instead
            // of creating another one.
            _newEntityFlag = false;
            // The list is rebuilt from disk so the saved record shows up, and so _exprFiles
            // includes the new file for the next numbering.
            if (Program.isArabic)
            {
                FillPanelListArabic();
            }
            else
            {
                FillPanelListEnglish();
            }
            DialogResult result1;
            {
                // Answering Yes moves the main window's tab control to the tab at index 4.
                result1 = MessageBox.Show("تمت عملية الحفظ بنجاح - هل تريد الانتقال الى اللغات؟", "", MessageBoxButtons.YesNo);
                if (result1 == DialogResult.Yes)
                {
                    // lang
                    Program.mainWindow.tabMainTab.SelectedIndex = 4;
                }
            }

        }

        /// <summary>
        /// Deletes the file in _currentFile after the user confirms. Any exception, including one
        /// from an empty path after New, goes to the empty catch, so no message is shown and the
        /// flags are left as they were.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result1 = MessageBox.Show("هل أنت متأكد من الحذف ؟", "", MessageBoxButtons.YesNo);
                if (result1 == DialogResult.Yes)
                {
                    File.Delete(_currentFile);
                    if (Program.isArabic)
                    {
                        // Rebuilding the list removes the deleted record's button and refreshes
                        // _exprFiles.
                        FillPanelListArabic();
                    }
                    else
                    {
                        FillPanelListEnglish();
                    }
                    MessageBox.Show("تم الحذف بنجاح");
                    // The edit controls still hold the deleted record's values, so saving again
                    // writes them to a new file.
                    _newEntityFlag = true;
                }
            }
            catch { }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Clears the path and inputs so the next save creates a new numbered file instead of
        /// overwriting the record last shown.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            _newEntityFlag = true;
            _currentFile = string.Empty;
            EmptyControlsData();
            txtJobTitle.Focus(); 
        }

        /// <summary>
        /// Shared Click handler for every list button. The Tag was set to the record's file path in
        /// FillButtonDataArabic or FillButtonDataEnglish.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            _newEntityFlag = false;

            Button btn = (Button)sender;
            _currentFile = btn.Tag.ToString();
            FillControlsData(_currentFile);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Switches to left-to-right text and mirrors the layout: the list moves to the right, the
        /// data panel to the left, and the label and control panels inside it trade places.
        /// </summary>
        public void ToEnglish()
        {
            // LABELS

            lblCityName.RightToLeft = RightToLeft.No;
            lblCompanyName.RightToLeft = RightToLeft.No;
            lblCountry.RightToLeft = RightToLeft.No;
            lblDescription.RightToLeft = RightToLeft.No;
            lblEndDate.RightToLeft = RightToLeft.No;
            lblHint.RightToLeft = RightToLeft.No;
            lblJobTitle.RightToLeft = RightToLeft.No;
            lblStartDate.RightToLeft = RightToLeft.No;
            lblSubIndustry.RightToLeft = RightToLeft.No;

            txtCityName.RightToLeft = RightToLeft.No;
            txtCompanyName.RightToLeft = RightToLeft.No;
            txtDescription.RightToLeft = RightToLeft.No;
            txtJobTitle.RightToLeft = RightToLeft.No;

            cbxCountry.RightToLeft = RightToLeft.No;
            cbxFromMonth.RightToLeft = RightToLeft.No;
            cbxFromYear.RightToLeft = RightToLeft.No;
            cbxSubIndustry.RightToLeft = RightToLeft.No;
            cbxToMonth.RightToLeft = RightToLeft.No;
            cbxToYear.RightToLeft = RightToLeft.No;


            lblCityName.Text = "City";
            lblCompanyName.Text = "Company Name";
            lblCountry.Text = "Country";
            lblDescription.Text = "Description";
            lblEndDate.Text = "End Date";
            lblHint.Text = "you can press on buttons below to edit and delete";
            lblJobTitle.Text = "Job Title";
            lblStartDate.Text = "Start Date";
            lblSubIndustry.Text = "Industry";

            btnDelete.Text = "Delete";
            btnNew.Text = "New";
            btnSave.Text = "Save";

            pnlList.Location = new System.Drawing.Point(294, 0);
            pnlData.Location = new System.Drawing.Point(0, 0);

            lblHint.Location = new Point(336, 3);
            pnlLabels.Location = new System.Drawing.Point(5, 5);
            pnlControls.Location = new System.Drawing.Point(95, 5);

            // Delete and New trade positions so the button order is mirrored as well.
            btnDelete.Location = new Point(195, 431);
            btnNew.Location = new Point(23, 431);

            // The indexes are saved before rebinding, because setting a new DataSource or clearing
            // Items resets the selection.
            int selectedCountry = cbxCountry.SelectedIndex;
            int selectedSubInd = cbxSubIndustry.SelectedIndex;
            int selectedFromMon = cbxFromMonth.SelectedIndex ;
            int selectedToMon = cbxToMonth.SelectedIndex;
            int selectedFromYear = cbxFromYear.SelectedIndex;
            int selectedToYear = cbxToYear.SelectedIndex;

            // Country, industry and month are rebound to English tables and the years are refilled
            // with an English placeholder. Each index is then restored by position, so the row at
            // the same position in the new table is selected.
            FillCountryEnglish();
            FillIndustryEnglish();
            FillMonthEnglish();
            FillYearEnglish();

            // The list is rebuilt only when a CV name is set, since the folder path is built from
            // it.
            if (Program.CvName != "")//تعبئة المعلومات الموجودة في الاعمال
            {
                FillPanelListEnglish();
            }

            cbxCountry.SelectedIndex = selectedCountry;
            cbxSubIndustry.SelectedIndex = selectedSubInd;
            cbxFromMonth.SelectedIndex = selectedFromMon;
            cbxFromYear.SelectedIndex = selectedFromYear;
            cbxToMonth.SelectedIndex = selectedToMon;
            cbxToYear.SelectedIndex = selectedToYear;
        }

        /// <summary>
        /// Reverses ToEnglish: right-to-left text, the list back on the left at x=0, the data panel
        /// at x=335, and the Arabic labels and placeholders restored.
        /// </summary>
        public void ToArabic()
        {
            // LABELS

            lblCityName.RightToLeft = RightToLeft.Yes;
            lblCompanyName.RightToLeft = RightToLeft.Yes;
            lblCountry.RightToLeft = RightToLeft.Yes;
            lblDescription.RightToLeft = RightToLeft.Yes;
            lblEndDate.RightToLeft = RightToLeft.Yes;
            lblHint.RightToLeft = RightToLeft.Yes;
            lblJobTitle.RightToLeft = RightToLeft.Yes;
            lblStartDate.RightToLeft = RightToLeft.Yes;
            lblSubIndustry.RightToLeft = RightToLeft.Yes;

            txtCityName.RightToLeft = RightToLeft.Yes;
            txtCompanyName.RightToLeft = RightToLeft.Yes;
            txtDescription.RightToLeft = RightToLeft.Yes;
            txtJobTitle.RightToLeft = RightToLeft.Yes;

            cbxCountry.RightToLeft = RightToLeft.Yes;
            cbxFromMonth.RightToLeft = RightToLeft.Yes;
            cbxFromYear.RightToLeft = RightToLeft.Yes;
            cbxSubIndustry.RightToLeft = RightToLeft.Yes;
            cbxToMonth.RightToLeft = RightToLeft.Yes;
            cbxToYear.RightToLeft = RightToLeft.Yes;


            lblCityName.Text = "المدينة";
            lblCompanyName.Text = "اسم الشركة";
            lblCountry.Text = "الدولة";
            lblDescription.Text = "الوصف";
            lblEndDate.Text = "تاريخ الاتمام";
            lblHint.Text = "يمكنك الضغط على الأزرار بالأسفل للتعديل والحذف";
            lblJobTitle.Text = "طبيعة العمل";
            lblStartDate.Text = "تاريخ البدء";
            lblSubIndustry.Text = "المجال";

            btnDelete.Text = "حذف";
            btnNew.Text = "جديد";
            btnSave.Text = "حفظ";

            pnlList.Location = new System.Drawing.Point(0, 0);
            pnlData.Location = new System.Drawing.Point(335, 0);

            lblHint.Location = new Point(50, 3);
            pnlLabels.Location = new System.Drawing.Point(195, 5);
            pnlControls.Location = new System.Drawing.Point(5, 5);

            // Puts Delete and New back in their designer positions.
            btnDelete.Location = new Point(23, 431);
            btnNew.Location = new Point(195, 431);

            // END LABELS

            int selectedCountry = cbxCountry.SelectedIndex;
            int selectedSubInd = cbxSubIndustry.SelectedIndex;
            int selectedFromMon = cbxFromMonth.SelectedIndex;
            int selectedToMon = cbxToMonth.SelectedIndex;
            int selectedFromYear = cbxFromYear.SelectedIndex;
            int selectedToYear = cbxToYear.SelectedIndex;

            FillCountryArabic();
            FillIndustryArabic();
            FillMonthArabic();
            FillYearArabic();

            if (Program.CvName != "")//تعبئة المعلومات الموجودة في الاعمال
            {
                FillPanelListArabic();
            }

            cbxCountry.SelectedIndex = selectedCountry;
            cbxSubIndustry.SelectedIndex = selectedSubInd;
            cbxFromMonth.SelectedIndex = selectedFromMon;
            cbxFromYear.SelectedIndex = selectedFromYear;
            cbxToMonth.SelectedIndex = selectedToMon;
            cbxToYear.SelectedIndex = selectedToYear;
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Binding sets DataSource; the DisplayMember and ValueMember set in the designer decide
        /// which columns are shown and which are saved.
        /// </summary>
        private void FillCountryArabic()
        {
            DataTable dt = fillDefinitions.GetCountryArabic();
            cbxCountry.DataSource = dt;
        }

        private void FillCountryEnglish()
        {
            DataTable dt = fillDefinitions.GetCountryEnglish();
            cbxCountry.DataSource = dt;
        }

        private void FillIndustryArabic()
        {
            DataTable dt = fillDefinitions.GetInustryArabic();
            cbxSubIndustry.DataSource = dt;
        }

        private void FillIndustryEnglish()
        {
            DataTable dt = fillDefinitions.GetInustryEnglish();
            cbxSubIndustry.DataSource = dt;
        }

        /// <summary>
        /// Clearing Items first keeps the list from growing each time the language is switched.
        /// Index 0 is a placeholder and the years run from 2020 down to 1950, so a saved index
        /// still points at the same year afterwards.
        /// </summary>
        private void FillYearArabic()
        {
            cbxFromYear.Items.Clear();
            cbxToYear.Items.Clear();

            // Year items are plain strings. They are saved and loaded through Text, not
            // SelectedValue.
            cbxFromYear.Items.AddRange(new object[] {"سنة",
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

            // Must contain the same items in the same order as the From list, so both combos have
            // matching indexes.
            cbxToYear.Items.AddRange(new object[] {"سنة",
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

        }

        /// <summary>
        /// Same as FillYearArabic except for the English placeholder at index 0, so the year at
        /// each index is unchanged.
        /// </summary>
        private void FillYearEnglish()
        {
            cbxFromYear.Items.Clear();
            cbxToYear.Items.Clear();

            cbxFromYear.Items.AddRange(new object[] {"Year",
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

            cbxToYear.Items.AddRange(new object[] {"Year",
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

        }

        /// <summary>
        /// Each combo gets its own DataTable. If both were bound to one table, they would share a
        /// currency manager in the form's BindingContext, and choosing a start month would also
        /// change the end month.
        /// </summary>
        private void FillMonthArabic()
        {
            DataTable dt = fillDefinitions.GetMonthArabic();
            cbxFromMonth.DataSource = dt;

            DataTable dt2 = fillDefinitions.GetMonthArabic();
            cbxToMonth.DataSource = dt2;
        }

        private void FillMonthEnglish()
        {
            DataTable dt = fillDefinitions.GetMonthEnglish();
            cbxFromMonth.DataSource = dt;

            DataTable dt2 = fillDefinitions.GetMonthEnglish();
            cbxToMonth.DataSource = dt2;
        }
        
        /// <summary>
        /// Paths of every file in the Experience folder, in the order Directory.GetFiles returns
        /// them. The list buttons are built from this array and new-file numbering reads it.
        /// </summary>
        private string[] _exprFiles;
        public void FillPanelListEnglish()
        {

            // Every file in the folder is read as a record, whatever its extension. A missing
            // folder makes GetFiles throw.
            _exprFiles = Directory.GetFiles(Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\Experience");
            // Clearing first keeps buttons from an earlier fill from staying behind the new ones.
            pnlList.Controls.Clear();
            int i = 0;
            Button btn;
            foreach (string s in _exprFiles)
            {

                btn = new Button();
                btn.RightToLeft = RightToLeft.No;

                btn.BackColor = Color.NavajoWhite;
                btn.FlatStyle = FlatStyle.Popup;

                btn.Font = new Font("Tahoma", 8F);

                // Buttons are 250 high with 25 between them, so the tops fall at 25, 300, 575 for
                // i = 0, 1, 2. The panel's AutoScroll makes the lower ones reachable.
                btn.Location = new System.Drawing.Point(28, (250) * i + 25 * (i + 1));
                btn.Size = new System.Drawing.Size(275, 250);

                btn.TextAlign = ContentAlignment.TopLeft;
                btn.UseVisualStyleBackColor = false;
                // Every button shares btn_Click, which tells records apart by the Tag set in
                // FillButtonDataEnglish.
                btn.Click += new EventHandler(btn_Click);

                FillButtonDataEnglish(s, btn);
                pnlList.Controls.Add(btn);
                i++;
            }
        }

        /// <summary>
        /// Same as FillPanelListEnglish except for right-to-left buttons and Arabic captions.
        /// </summary>
        public void FillPanelListArabic()
        {

            _exprFiles = Directory.GetFiles(Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\Experience");
            pnlList.Controls.Clear();
            int i = 0;
            Button btn;
            foreach (string s in _exprFiles)
            {
                btn = new Button();
                btn.RightToLeft = RightToLeft.Yes;

                btn.BackColor = Color.NavajoWhite;
                btn.FlatStyle = FlatStyle.Popup;

                btn.Font = new Font("Tahoma", 8F);

                btn.Location = new System.Drawing.Point(28, (250) * i + 25 * (i + 1));
                btn.Size = new System.Drawing.Size(275, 250);

                btn.TextAlign = ContentAlignment.TopLeft;
                btn.UseVisualStyleBackColor = false;
                btn.Click += new EventHandler(btn_Click);

                FillButtonDataArabic(s, btn);
                pnlList.Controls.Add(btn);
                i++;
            }
        }

        /// <summary>
        /// Country and industry are guarded because their bound tables could be empty. The month
        /// and year combos are reset with no check.
        /// </summary>
        private void EmptyControlsData()
        {
            txtCityName.Text = "";
            txtJobTitle.Text = "";            
            txtDescription.Text = "";
            txtCompanyName.Text = "";

            if (cbxCountry.Items.Count > 0)
            {
                cbxCountry.SelectedIndex = 0;
            }
            if (cbxSubIndustry.Items.Count > 0)
            {
                cbxSubIndustry.SelectedIndex = 0;
            }

            // Index 0 is the placeholder in the year lists and the first row of the month tables.
            cbxFromMonth.SelectedIndex = 0;
            cbxFromYear.SelectedIndex = 0;
            cbxToMonth.SelectedIndex = 0;
            cbxToYear.SelectedIndex = 0; 
        }

        /// <summary>
        /// Each Substring start skips the key word and the space SetToFile wrote for that line. For
        /// example, "Company " is 8 characters, so lines[1].Substring(8) is the company name. A
        /// file with fewer than ten lines or shorter lines throws here.
        /// </summary>
        private void FillControlsData(string exprFill)
        {
            string[] lines = File.ReadAllLines(exprFill);
            txtCompanyName.Text = lines[1].Substring(8);
            txtJobTitle.Text = lines[0].Substring(9);
            txtCityName.Text = lines[3].Substring(5);            
            txtDescription.Text = GetCvFromFiles.FromOneLine(lines[9].Substring(12));
            // Country, industry and months were stored as SelectedValue, so they are restored
            // through SelectedValue against the ValueMember columns.
            cbxCountry.SelectedValue = lines[2].Substring(8);
            cbxSubIndustry.SelectedValue = lines[4].Substring(9);
            cbxFromMonth.SelectedValue = lines[5].Substring(10);
            // Years are matched by Text. With a DropDownList combo, this selects the item with
            // that exact text.
            cbxFromYear.Text = lines[6].Substring(9);
            cbxToMonth.SelectedValue = lines[7].Substring(8);
            cbxToYear.Text = lines[8].Substring(7);
        }

        /// <summary>
        /// Maps 1 to 12 to Arabic month names; any other number returns the placeholder.
        /// </summary>
        private string MonthNo(int monthNo)
        {
            switch (monthNo)
            {
                case 1: return "يناير";
                case 2: return "فبراير";
                case 3: return "مارس";
                case 4: return "ابريل";
                case 5: return "مايو";
                case 6: return "يونيه";
                case 7: return "يوليو";
                case 8: return "اغسطس";
                case 9: return "سبتمبر";
                case 10: return "اكتوير";
                case 11: return "نوفمبر";
                case 12: return "ديسمبر";
                default: return "شهر";
            }
        }

        /// <summary>
        /// The reverse mapping: a name not listed returns 0.
        /// </summary>
        private int MonthName(string monthName)
        {
            switch (monthName)
            {
                case "يناير": return 1;
                case "فبراير": return 2;
                case "مارس": return 3;
                case "ابريل": return 4;
                case "مايو": return 5;
                case "يونيه": return 6;
                case "يوليو": return 7;
                case "اغسطس": return 8;
                case "سبتمبر": return 9;
                case "اكتوير": return 10;
                case "نوفمبر": return 11;
                case "ديسمبر": return 12;
                default: return 0;
            }
        }

        /// <summary>
        /// Builds the multi-line caption of one list button from a record file and stores the path
        /// in Tag for btn_Click. Country and industry are stored as ids and looked up to Arabic
        /// names; months and years are shown as they were saved.
        /// </summary>
        private void FillButtonDataArabic(string exprFile, Button btn)
        {
            string[] lines = File.ReadAllLines(exprFile);
            string line = string.Empty;

            line += "\n طبيعة العمل : " + lines[0].Substring(9) + "\n\n";
            line += "اسم الشركة : " + lines[1].Substring(8) + "\n\n";
            line += "الدولة    : " + fillDefinitions.GetCountryNameArabic(lines[2].Substring(8)) + "\n\n";

            line += "المدينة   : " + lines[3].Substring(5) + "\n\n";
            line += "المجال    : " + fillDefinitions.GetIndustryNameArabic(lines[4].Substring(9)) + "\n\n";
            // lines[5] and lines[6] are the start month and year, joined with " - ".
            line += "تاريخ البدء : " + lines[5].Substring(10) + " - " + lines[6].Substring(9) + "\n\n";

            line += "تاريخ الاتمام    : " + lines[7].Substring(8) + " - " + lines[8].Substring(7) + "\n\n";
            // The description is kept on one line in the file and turned back through FromOneLine,
            // as in FillControlsData.
            line += "الوصف     : " + GetCvFromFiles.FromOneLine(lines[9].Substring(12));

            btn.Text = line;
            btn.Tag = exprFile;
        }

        /// <summary>
        /// English counterpart of FillButtonDataArabic. It reads the same offsets but looks up the
        /// English country and industry names.
        /// </summary>
        private void FillButtonDataEnglish(string exprFile, Button btn)
        {
            string[] lines = File.ReadAllLines(exprFile);
            string line = string.Empty;

            line += "\nJob Title : " + lines[0].Substring(9) + "\n\n";
            line += "Company Name : " + lines[1].Substring(8) + "\n\n";
            line += "Country : " + fillDefinitions.GetCountryNameEnglish(lines[2].Substring(8)) + "\n\n";

            line += "City : " + lines[3].Substring(5) + "\n\n";
            line += "Industry : " + fillDefinitions.GetIndustryNameEnglish(lines[4].Substring(9)) + "\n\n";
            line += "Start Date : " + lines[5].Substring(10) + " - " + lines[6].Substring(9) + "\n\n";

            line += "End Date : " + lines[7].Substring(8) + " - " + lines[8].Substring(7) + "\n\n";
            line += "Description : " + GetCvFromFiles.FromOneLine(lines[9].Substring(12));

            btn.Text = line;
            btn.Tag = exprFile;
        }

        /// <summary>
        /// Writes one record in the fixed line order that FillControlsData and the FillButtonData
        /// methods read by index. Each line is a key, a space and the value. Changing a key's
        /// length or the line order breaks the Substring offsets in those readers.
        /// </summary>
        private void SetToFile(string exprFile)
        {
            string line = string.Empty;
            line += "JobTitle " + txtJobTitle.Text + "\n";
            line += "Company " + txtCompanyName.Text + "\n"; ;
            line += "Country " + cbxCountry.SelectedValue + "\n";
            line += "City " + txtCityName.Text + "\n"; ;
            line += "Industry " + cbxSubIndustry.SelectedValue + "\n";
            line += "FromMonth " + cbxFromMonth.SelectedValue + "\n";
            line += "FromYear " + cbxFromYear.Text + "\n";
            line += "ToMonth " + cbxToMonth.SelectedValue + "\n";
            line += "ToYear " + cbxToYear.Text + "\n";
            // The description goes through ToOneLine because readers take only lines[9] as the
            // description. Line breaks written here as-is would move text onto further lines.
            line += "Description " + GetCvFromFiles.ToOneLine(txtDescription.Text) + "\n";

            // Replaces the whole file, so an overwrite leaves nothing from the earlier contents.
            File.WriteAllText(exprFile, line);
        }
        #endregion
    }
}
