/*
 * Lets the user manage the education entries of the current CV, each stored as a small key-value
 * text file named eduNNN.qqq in the CV's Education folder under the application's startup path.
 * FillPanelListArabic or FillPanelListEnglish scans that folder into _eduFiles and builds one
 * summary button per file, tagging each button with its file path. Clicking a button loads that
 * file into the editing controls and sets _currentFile. Save either overwrites _currentFile or,
 * when _newEntityFlag is set, picks the next free number from _eduFiles. ToArabic and ToEnglish
 * mirror the layout and relabel everything while keeping the current selections.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Data;

namespace CVBuilder.UI
{
    /// <summary>
    /// The control has two side-by-side panels: pnlList holds the generated entry buttons and
    /// pnlData holds the editing fields. Their left/right order is swapped by the language methods.
    /// </summary>
    public class CVEducationForm : UserControl
    {
        #region UI Data
        private IContainer components;
        private Panel pnlData;
        private Panel pnlList;
        private Button btnSave;
        private Label lblInstituteName;
        private Label lblCountry;
        private Label lblCityName;
        private Label lblDegree;
        private Label lblMajor;
        private Label lblFromDate;
        private Label lblDescription;
        private Label lblToDate;
        private TextBox txtCityName;
        private ComboBox cbxCountry;
        private TextBox txtInstituteName;
        private Button btnNew;
        private TextBox txtDescription;
        private ComboBox cbxToYear;
        private ComboBox cbxToMonth;
        private ComboBox cbxFromYear;
        private ComboBox cbxFromMonth;
        private TextBox txtMajor;
        private ComboBox cbxDegree;
        private Button btnDelete;
        private Label lblHint;
        private Panel pnlLabels;
        private Panel pnlControls;
        #endregion UI Data

        #region PrivateMembers
        /// <summary>
        /// Full path of the entry being edited. It is empty after New, and set by a list-button
        /// click or by the first Save of a new entry.
        /// </summary>
        private string _currentFile = string.Empty;
        /// <summary>
        /// Set only by the two FillPanelList methods, so one of them must run before Save is used
        /// for a new entry. Save reads it to find the highest existing file number.
        /// </summary>
        private string[] _eduFiles;

        /// <summary>
        /// While true, Save allocates a new eduNNN.qqq file instead of overwriting _currentFile.
        /// New and Delete set it to true; Save and a list-button click clear it.
        /// </summary>
        private bool _newEntityFlag = true;
        #endregion PrivateMembers

        #region Code
        /// <summary>
        /// Supplies the country, degree and month DataTables and the id-to-name lookups used for
        /// the button summaries.
        /// </summary>
        private CustomClasses.FillDefinitions fillDefinitions = new CustomClasses.FillDefinitions();
        /// <summary>
        /// Starts in Arabic to match the designer's right-to-left texts and positions. Each
        /// data-bound combo gets index 0 only after its DataSource is assigned, because there are
        /// no items to select before that.
        /// </summary>
        public CVEducationForm()
        {
            InitializeComponent();

            FillCountryArabic();
            cbxCountry.SelectedIndex = 0;

            FillDegreeArabic();
            cbxDegree.SelectedIndex = 0;

            FillMonthArabic();
            FillYearArabic();

            cbxFromMonth.SelectedIndex = 0;
            cbxFromYear.SelectedIndex = 0;
            cbxToMonth.SelectedIndex = 0;
            cbxToYear.SelectedIndex = 0;
        }

        private void CVEducationForm_Loaded(object sender, EventArgs e)
		{
		}

        // creates new education file with the next available name (eduxxx.qqq)
		private void btnSave_Click(object sender, EventArgs e)
		{
			// Only a new entry needs a file name; an existing entry keeps the path it was loaded
			// from and is overwritten.
			if (_newEntityFlag) {
				int ln = 0;
				// An empty folder starts the numbering at edu001.qqq.
				if (_eduFiles.Length <= 0) {
					_currentFile = Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\Education\\edu001.qqq";
				}
				else {
					// Every path is assumed to end in three digits plus ".qqq". Length-7 lands on
					// the first digit, so "...\Education\edu004.qqq" yields "004" and parses to 4.
					// A name in another shape makes int.Parse throw.
					ln = int.Parse(_eduFiles[0].Substring(_eduFiles[0].Length - 7, 3));
					int temp = ln;
                    // Keeps the maximum rather than counting files, so gaps left by deletions are
                    // not reused. For example, edu001 and edu003 give temp 3, and the new file
                    // becomes edu004.
                    foreach (string s in _eduFiles) {	// looking for max no in eduxxx.qqq string
						ln = int.Parse(s.Substring(s.Length-7,3));
						if (ln > temp) {
							temp = ln;
						}
					}
					temp++; // No of new file
					// PadLeft restores the three-digit form, turning 4 into "004" so that the next
					// scan parses it the same way.
					_currentFile = Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\Education\\edu" + temp.ToString().PadLeft(3, '0') + ".qqq";
				}
			}
			// Writes the controls' current values to the chosen path. Clearing the flag afterwards
			// makes repeated saves overwrite this same file.
			SetToFile(_currentFile);
			_newEntityFlag = false;

			// Rebuilding the list rescans the folder, so a newly created file gets its own button
			// and _eduFiles now includes it.
			if (Program.isArabic) {
				FillPanelListArabic();
			} else {
				FillPanelListEnglish();
			}

			// Yes/No prompt shown after every save. Answering Yes switches the main window's tab
			// control to index 3.
			DialogResult dr = MessageBox.Show("تمت عملية الحفظ بنجاح - هل تريد الانتقال الى الخبرات السابقة؟", "", MessageBoxButtons.YesNo);
			if (dr == DialogResult.Yes) {
				Program.mainWindow.tabMainTab.SelectedIndex = 3;
			}
		}

        // deletes the current file
        private void btnDelete_Click(object sender, EventArgs e)
		{
            // The empty catch swallows any failure here, including a delete or folder scan that
            // throws. In that case no success message appears and the flag is left as it was.
            try
            {
                DialogResult dr = MessageBox.Show("هل أنت متأكد من الحذف ؟", "", MessageBoxButtons.YesNo);
                // On an unsaved new entry _currentFile is empty, so File.Delete throws an
                // ArgumentException that the catch absorbs. Nothing is removed in that case.
                if (dr == DialogResult.Yes)
                {
                    // Delete current file
                    File.Delete(_currentFile);

                    // Rescanning after the delete removes the entry's button and refreshes
                    // _eduFiles for the next number allocation.
                    if (Program.isArabic)
                    {
                        FillPanelListArabic();	// fill button lsit
                    }
                    else {
                        FillPanelListEnglish();
                    }
                    MessageBox.Show("تم الحذف بنجاح");
                    // The controls still show the deleted entry's values. With the flag set, a
                    // following Save writes them to a freshly numbered file rather than to the
                    // removed path.
                    _newEntityFlag = true;
                }
            }
            catch
            {
            }
        }

		private void btnCancel_Click(object sender, EventArgs e)
		{
		}

        // New edu entity
        private void btnNew_Click(object sender, EventArgs e)
		{
			// Clearing the path and resetting the fields makes the next Save allocate a new file
			// number.
			_newEntityFlag = true;
			_currentFile = string.Empty;
			EmptyControlsData();
			txtInstituteName.Focus();

		}

        // a btn on list panel is clicked: loads data into controls
		private void btn_Click(object sender, EventArgs e)
		{
			// Every generated list button shares this handler. Its Tag holds the full path set by
			// FillButtonDataArabic or FillButtonDataEnglish, and that path becomes the file later
			// Saves overwrite.
			_newEntityFlag = false;
			Button btn = (Button)sender;
			_currentFile = btn.Tag.ToString();
			FillControlsData(_currentFile);
		}
        #endregion Code


        #region LanguageChange
        /// <summary>
        /// Switches the form to left-to-right English text and mirrors the layout, placing pnlData
        /// at the left and pnlList at x=294. The delete and new buttons also swap sides.
        /// </summary>
        public void ToEnglish() {
            lblCityName.RightToLeft = RightToLeft.No;
            lblCountry.RightToLeft = RightToLeft.No;
            lblDegree.RightToLeft = RightToLeft.No;
            lblDescription.RightToLeft = RightToLeft.No;
            lblFromDate.RightToLeft = RightToLeft.No;
            lblHint.RightToLeft = RightToLeft.No;
            lblInstituteName.RightToLeft = RightToLeft.No;
            lblMajor.RightToLeft = RightToLeft.No;
            lblToDate.RightToLeft = RightToLeft.No;
            txtCityName.RightToLeft = RightToLeft.No;
            txtDescription.RightToLeft = RightToLeft.No;
            txtInstituteName.RightToLeft = RightToLeft.No;
            txtMajor.RightToLeft = RightToLeft.No;
            cbxCountry.RightToLeft = RightToLeft.No;
            cbxDegree.RightToLeft = RightToLeft.No;
            cbxFromMonth.RightToLeft = RightToLeft.No;
            cbxFromYear.RightToLeft = RightToLeft.No;
            cbxToMonth.RightToLeft = RightToLeft.No;
            cbxToYear.RightToLeft = RightToLeft.No;

            lblCityName.Text = "City";
            lblCountry.Text = "Country";
            lblDegree.Text = "Degree";
            lblDescription.Text = "Description";
            lblFromDate.Text = "Study Start";
            lblHint.Text = "you can press on buttons below to edit and delete";
            lblInstituteName.Text = "Institute Name";
            lblMajor.Text = "Major";
            lblToDate.Text = "Study End";
            btnDelete.Text = "Delete";
            btnNew.Text = "New";
            btnSave.Text = "Save";

            pnlList.Location = new Point(294, 0);
            pnlData.Location = new Point(0, 0);
            lblHint.Location = new Point(336,3);
            pnlLabels.Location = new Point(5, 5);
            pnlControls.Location = new Point(95, 5);

            btnDelete.Location = new Point(195, 431);
            btnNew.Location = new Point(23, 431);

            // Rebinding a DataSource or clearing Items resets each combo's selection, so the
            // indexes are kept here and restored after refilling. This relies on the English lists
            // having the same row order and count as the Arabic ones.
            int country = cbxCountry.SelectedIndex;
            int degree = cbxDegree.SelectedIndex;
            int fromMonth = cbxFromMonth.SelectedIndex;
            int toMonth = cbxToMonth.SelectedIndex;
            int fromYear = cbxFromYear.SelectedIndex;
            int toYear = cbxToYear.SelectedIndex;

            FillCountryEnglish();
            FillDegreeEnglish();
            FillMonthEnglish();
            FillYearEnglish();

            // The list folder path is built from Program.CvName, so the entry buttons are rebuilt
            // only once a CV name is set.
            if (Program.CvName != "")
            {
                FillPanelListEnglish();
            }

            cbxCountry.SelectedIndex = country;
            cbxDegree.SelectedIndex = degree;
            cbxFromMonth.SelectedIndex = fromMonth;
            cbxFromYear.SelectedIndex = fromYear;
            cbxToMonth.SelectedIndex = toMonth;
            cbxToYear.SelectedIndex = toYear;
        }

        /// <summary>
        /// Mirror of ToEnglish. It restores the designer's right-to-left layout, with pnlList at
        /// x=0 and pnlData at x=335, and puts back the Arabic texts.
        /// </summary>
        public void ToArabic() {
            lblCityName.RightToLeft = RightToLeft.Yes;
            lblCountry.RightToLeft = RightToLeft.Yes;
            lblDegree.RightToLeft = RightToLeft.Yes;
            lblDescription.RightToLeft = RightToLeft.Yes;
            lblFromDate.RightToLeft = RightToLeft.Yes;
            lblHint.RightToLeft = RightToLeft.Yes;
            lblInstituteName.RightToLeft = RightToLeft.Yes;
            lblMajor.RightToLeft = RightToLeft.Yes;
            lblToDate.RightToLeft = RightToLeft.Yes;
            txtCityName.RightToLeft = RightToLeft.Yes;
            txtDescription.RightToLeft = RightToLeft.Yes;
            txtInstituteName.RightToLeft = RightToLeft.Yes;
            txtMajor.RightToLeft = RightToLeft.Yes;
            cbxCountry.RightToLeft = RightToLeft.Yes;
            cbxDegree.RightToLeft = RightToLeft.Yes;
            cbxFromMonth.RightToLeft = RightToLeft.Yes;
            cbxFromYear.RightToLeft = RightToLeft.Yes;
            cbxToMonth.RightToLeft = RightToLeft.Yes;
            cbxToYear.RightToLeft = RightToLeft.Yes;


            lblCityName.Text = "المدينة";
            lblCountry.Text = "الدولة";
            lblDegree.Text = "الدرجة";
            lblDescription.Text = "الوصف";
            lblFromDate.Text = "بداية الدراسة";
            lblHint.Text = "يمكنك الضغط على الأزرار بالأسفل للتعديل والحذف";
            lblInstituteName.Text = "الجهة التعليمية";
            lblMajor.Text = "التخصص";
            lblToDate.Text = "تاريخ التخرج";
            btnNew.Text = "جديد";
            btnSave.Text = "حفظ";
            btnDelete.Text = "حذف";

            pnlList.Location = new Point(0, 0);
            pnlData.Location = new Point(335,0);
            lblHint.Location = new Point(50,3);
            pnlLabels.Location = new Point(195, 5);
            pnlControls.Location = new Point(5, 5);

            btnDelete.Location = new Point(23, 431);
            btnNew.Location = new Point(195, 431);

            // Same preserve-and-restore of selected indexes as in ToEnglish, across the rebinding
            // to the Arabic tables.
            int country = cbxCountry.SelectedIndex;
            int degree = cbxDegree.SelectedIndex;
            int fromMonth = cbxFromMonth.SelectedIndex;
            int toMonth = cbxToMonth.SelectedIndex;
            int fromYear = cbxFromYear.SelectedIndex;
            int toYear = cbxToYear.SelectedIndex;

            FillCountryArabic();
            FillDegreeArabic();
            FillMonthArabic();
            FillYearArabic();

            if (Program.CvName != "")
            {
                FillPanelListArabic();
            }

            cbxCountry.SelectedIndex = country;
            cbxDegree.SelectedIndex = degree;
            cbxFromMonth.SelectedIndex = fromMonth;
            cbxFromYear.SelectedIndex = fromYear;
            cbxToMonth.SelectedIndex = toMonth;
            cbxToYear.SelectedIndex = toYear;
        }
        #endregion LanguageChange


        #region Fill Combo Boxes and Buttons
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

        private void FillDegreeArabic()
		{
            DataTable dt = fillDefinitions.GetDegreeArabic();
            cbxDegree.DataSource = dt;
		}

        private void FillDegreeEnglish()
        {
            DataTable dt = fillDefinitions.GetDegreeEnglish();
            cbxDegree.DataSource = dt;
        }

        /// <summary>
        /// Both year combos are unbound and get the same list: a header item at index 0 followed by
        /// 2020 down to 1950, 72 items in all. Index 0 is the "no year" state that
        /// EmptyControlsData selects.
        /// </summary>
        private void FillYearArabic()
		{
			cbxFromYear.Items.Clear();
			cbxToYear.Items.Clear();

			cbxFromYear.Items.AddRange(new object[] {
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

			cbxToYear.Items.AddRange(new object[] {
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
		}

        /// <summary>
        /// Same 72-item layout as the Arabic list with an English header item. This keeps the
        /// positions aligned so an index saved before a language switch points at the same year
        /// afterwards.
        /// </summary>
        private void FillYearEnglish()
        {
            cbxFromYear.Items.Clear();
            cbxToYear.Items.Clear();

            cbxFromYear.Items.AddRange(new object[] {
            "Year",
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

            cbxToYear.Items.AddRange(new object[] {
            "Year",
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
        /// Each month combo gets its own DataTable. Binding two combos to one shared table through
        /// the same BindingContext would make them share a position, so changing the start month
        /// would also move the end month.
        /// </summary>
        private void FillMonthArabic()
		{
            DataTable dtFrom = fillDefinitions.GetMonthArabic();
            cbxFromMonth.DataSource = dtFrom;

            DataTable dtTo = fillDefinitions.GetMonthArabic();
            cbxToMonth.DataSource = dtTo;
		}

        private void FillMonthEnglish()
        {
            DataTable dtFrom = fillDefinitions.GetMonthEnglish();
            cbxFromMonth.DataSource = dtFrom;

            DataTable dtTo = fillDefinitions.GetMonthEnglish();
            cbxToMonth.DataSource = dtTo;
        }

        // Buttons on the left side: to view data and edit them
        public void FillPanelListEnglish()
		{
			// Directory.GetFiles throws if the Education folder for the current CV does not exist.
			// Files are listed in the order the file system returns them.
			_eduFiles = Directory.GetFiles(Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\Education");
			// Clearing first keeps the list from accumulating duplicate buttons across repeated
			// refreshes.
			pnlList.Controls.Clear();
			int n = 0;
			foreach (string eduFile in _eduFiles)
			{
				Button btn = new Button();
                btn.RightToLeft = RightToLeft.No;
				btn.BackColor = Color.NavajoWhite;
				btn.FlatStyle = FlatStyle.Popup;
				btn.Font = new Font("Tahoma", 8f);
				// Buttons are 250 pixels tall and stacked with 25-pixel gaps, so n=0 sits at y=25,
				// n=1 at y=300 and n=2 at y=575. pnlList's AutoScroll makes the taller entries
				// reachable.
				btn.Location = new Point(28, 250 * n + 25 * (n + 1));
				btn.Size = new Size(275, 250);
				btn.TextAlign = ContentAlignment.TopLeft;
				btn.UseVisualStyleBackColor = false;
				btn.Click += new EventHandler(btn_Click);

                FillButtonDataEnglish(eduFile, btn);

				pnlList.Controls.Add(btn);
				n++;
			}
		}

        // Buttons on the left side: to view data and edit them
        public void FillPanelListArabic()
		{
			// Same scan and stacking as the English version. Only the button's reading direction
			// and the summary builder differ.
			_eduFiles = Directory.GetFiles(Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\Education");
			pnlList.Controls.Clear();
			int n = 0;
			foreach (string eduFile in _eduFiles)
			{
				Button btn = new Button();
                btn.RightToLeft = RightToLeft.Yes;
				btn.BackColor = Color.NavajoWhite;
				btn.FlatStyle = FlatStyle.Popup;
				btn.Font = new Font("Tahoma", 8f);
				btn.Location = new Point(28, 250 * n + 25 * (n + 1));
				btn.Size = new Size(275, 250);
				btn.TextAlign = ContentAlignment.TopLeft;
				btn.UseVisualStyleBackColor = false;
				btn.Click += new EventHandler(btn_Click);

                FillButtonDataArabic(eduFile, btn);

				pnlList.Controls.Add(btn);
				n++;
			}
		}
		#endregion Fill Combo Boxes and Buttons

        #region FillData In Controls
        /// <summary>
        /// Country and degree are data-bound and may still have no rows, so their reset is guarded.
        /// The month and year combos are filled in the constructor before any call can reach this
        /// method.
        /// </summary>
        private void EmptyControlsData()
		{
			txtCityName.Text = "";
			txtDescription.Text = "";
			txtInstituteName.Text = "";
			txtMajor.Text = "";
			if (cbxCountry.Items.Count > 0)
			{
				cbxCountry.SelectedIndex = 0;
			}
			if (cbxDegree.Items.Count > 0)
			{
				cbxDegree.SelectedIndex = 0;
			}
			cbxFromMonth.SelectedIndex = 0;
			cbxFromYear.SelectedIndex = 0;
			cbxToMonth.SelectedIndex = 0;
			cbxToYear.SelectedIndex = 0;
		}

        // fill single data in controls
		private void FillControlsData(string eduFile)
		{
			// Expects at least ten lines in the order SetToFile writes them. Each Substring skips
			// the key and its following space; for example, "InstituteName " is 14 characters, so
			// Substring(14) leaves only the value.
			string[] eduLines = File.ReadAllLines(eduFile);
			txtInstituteName.Text = eduLines[0].Substring(14);
			// Country, degree and months are matched by their stored id through SelectedValue.
			// Years are matched by their text because those combos are unbound string lists.
			cbxCountry.SelectedValue = eduLines[1].Substring(8);
			txtCityName.Text = eduLines[2].Substring(5);
			cbxDegree.SelectedValue = eduLines[3].Substring(7);
			txtMajor.Text = eduLines[4].Substring(6);
			cbxFromMonth.SelectedValue = eduLines[5].Substring(10);
			cbxFromYear.Text = eduLines[6].Substring(9);
			cbxToMonth.SelectedValue = eduLines[7].Substring(8);
			cbxToYear.Text = eduLines[8].Substring(7);
			// The description was flattened to one line when saved, because the format is
			// line-indexed. FromOneLine turns it back into the multi-line text.
			txtDescription.Text = CustomClasses.GetCvFromFiles.FromOneLine(eduLines[9].Substring(12));
		}

        #region Translation

        /// <summary>
        /// Maps 1 to 12 to Arabic month names. Any other number returns the header word used for
        /// "no month".
        /// </summary>
        private string MonthNo(int monthNo)
		{
			switch (monthNo)
			{
				case 1:
					return "يناير";
				case 2:
					return "فبراير";
				case 3:
					return "مارس";
				case 4:
					return "ابريل";
				case 5:
					return "مايو";
				case 6:
					return "يونيه";
				case 7:
					return "يوليو";
				case 8:
					return "اغسطس";
				case 9:
					return "سبتمبر";
				case 10:
					return "اكتوير";
				case 11:
					return "نوفمبر";
				case 12:
					return "ديسمبر";
				default:
					return "شهر";
			}
		}

		/// <summary>
		/// Inverse of MonthNo. Any unrecognised name, including the header word, maps to 0.
		/// </summary>
		private int MonthName(string monthName)
		{
			switch (monthName)
			{
				case "يناير":
					return 1;
				case "فبراير":
					return 2;
				case "مارس":
					return 3;
				case "ابريل":
					return 4;
				case "مايو":
					return 5;
				case "يونيه":
					return 6;
				case "يوليو":
					return 7;
				case "اغسطس":
					return 8;
				case "سبتمبر":
					return 9;
				case "اكتوير":
					return 10;
				case "نوفمبر":
					return 11;
				case "ديسمبر":
					return 12;
				default:
					return 0;
			}
		}
		#endregion Translation

        #region Fill Data in Buttons
        /// <summary>
        /// Builds the multi-line summary shown on a list button, parsing lines the same way
        /// FillControlsData does. Country and degree ids are turned back into names through
        /// fillDefinitions, while months are shown as their stored values. The Tag carries the file
        /// path that btn_Click reads.
        /// </summary>
        private void FillButtonDataEnglish(string eduFile, Button btn)
        {
            string[] eduLines = File.ReadAllLines(eduFile);
            string s = string.Empty;
            s += "\nInstitute Name : " + eduLines[0].Substring(14) + ("\n\n");
            s += "Country    : " + fillDefinitions.GetCountryNameEnglish(eduLines[1].Substring(8)) + ("\n\n");
            s += "City   : " + eduLines[2].Substring(5) + ("\n\n");
            s += "Degree    : " + fillDefinitions.GetDegreeNameEnglish(eduLines[3].Substring(7)) + ("\n\n");
            s += "Major    : " + eduLines[4].Substring(6) + ("\n\n");
            s += "Study Start : " + eduLines[5].Substring(10) + " - " + eduLines[6].Substring(9) + ("\n\n");
            s += "Study End : " + eduLines[7].Substring(8) + " - " + eduLines[8].Substring(7) + ("\n\n");
            s += "Description : " + CustomClasses.GetCvFromFiles.FromOneLine(eduLines[9].Substring(12));
            btn.Text = s;
            btn.Tag = eduFile;
        }

        /// <summary>
        /// Arabic counterpart of FillButtonDataEnglish, using the Arabic name lookups for country
        /// and degree.
        /// </summary>
        private void FillButtonDataArabic(string eduFile, Button btn)
        {
            string[] eduLines = File.ReadAllLines(eduFile);
            string s = string.Empty;
            s += "\nالجهة التعليمية  : " + eduLines[0].Substring(14) + ("\n\n");
            s += "الدولة    : " + fillDefinitions.GetCountryNameArabic(eduLines[1].Substring(8)) + ("\n\n");
            s += "المدينة   : " + eduLines[2].Substring(5) + ("\n\n");
            s += "الدرجة    : " + fillDefinitions.GetDegreeNameArabic(eduLines[3].Substring(7)) + ("\n\n");
            s += "التخصص    : " + eduLines[4].Substring(6) + ("\n\n");
            s += "بداية الدراسة   : " + eduLines[5].Substring(10) + " - " + eduLines[6].Substring(9) + ("\n\n");
            s += "تاريخ التخرج    : " + eduLines[7].Substring(8) + " - " + eduLines[8].Substring(7) + ("\n\n");
            s += "الوصف     : " + CustomClasses.GetCvFromFiles.FromOneLine(eduLines[9].Substring(12));
            btn.Text = s;
            btn.Tag = eduFile;
        }
        #endregion Fill Data in Buttons

        #region Save Data
        /// <summary>
        /// Writes ten "Key value" lines, one per field, replacing the whole file. The key lengths
        /// must stay in step with the Substring offsets used when reading. Bound combos store their
        /// ValueMember id, while year combos store their visible text.
        /// </summary>
        private void SetToFile(string eduFile)
		{
			string s = string.Empty;
			s += "InstituteName " + txtInstituteName.Text + "\n";
			s += "Country " + cbxCountry.SelectedValue + "\n";
			s += "City " + txtCityName.Text + "\n";
			s += "Degree " + cbxDegree.SelectedValue + "\n";
			s += "Major " + txtMajor.Text + "\n";
			s += "FromMonth " + cbxFromMonth.SelectedValue + "\n";
			s += "FromYear " + cbxFromYear.Text + "\n";
			s += "ToMonth " + cbxToMonth.SelectedValue + "\n";
			s += "ToYear " + cbxToYear.Text + "\n";
			// The description is collapsed to a single line so that the multi-line text cannot
			// shift the fixed line positions used when reading.
			s += "Description " + CustomClasses.GetCvFromFiles.ToOneLine(txtDescription.Text) + "\n";

			File.WriteAllText(eduFile, s);
		}
		#endregion Save Data
		#endregion FillData In Controls

		#region Designer generated code
		/// <summary>
		/// Disposes the designer component container when one exists, then lets the base class
		/// release the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls in the Arabic, right-to-left arrangement. Its panel and button
        /// positions are the same ones ToArabic applies, so the form matches the Arabic state
        /// before any language switch.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlList = new System.Windows.Forms.Panel();
            this.pnlData = new System.Windows.Forms.Panel();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.txtInstituteName = new System.Windows.Forms.TextBox();
            this.cbxCountry = new System.Windows.Forms.ComboBox();
            this.txtCityName = new System.Windows.Forms.TextBox();
            this.cbxDegree = new System.Windows.Forms.ComboBox();
            this.txtMajor = new System.Windows.Forms.TextBox();
            this.cbxToYear = new System.Windows.Forms.ComboBox();
            this.cbxFromMonth = new System.Windows.Forms.ComboBox();
            this.cbxToMonth = new System.Windows.Forms.ComboBox();
            this.cbxFromYear = new System.Windows.Forms.ComboBox();
            this.pnlLabels = new System.Windows.Forms.Panel();
            this.lblInstituteName = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.lblMajor = new System.Windows.Forms.Label();
            this.lblDegree = new System.Windows.Forms.Label();
            this.lblCityName = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblHint = new System.Windows.Forms.Label();
            this.pnlData.SuspendLayout();
            this.pnlControls.SuspendLayout();
            this.pnlLabels.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlList
            // 
            this.pnlList.AutoScroll = true;
            this.pnlList.BackColor = System.Drawing.Color.Transparent;
            this.pnlList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlList.Location = new System.Drawing.Point(0, 0);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(332, 469);
            this.pnlList.TabIndex = 0;
            // 
            // pnlData
            // 
            this.pnlData.BackColor = System.Drawing.Color.Transparent;
            this.pnlData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlData.Controls.Add(this.pnlControls);
            this.pnlData.Controls.Add(this.pnlLabels);
            this.pnlData.Controls.Add(this.btnDelete);
            this.pnlData.Controls.Add(this.btnNew);
            this.pnlData.Controls.Add(this.txtDescription);
            this.pnlData.Controls.Add(this.btnSave);
            this.pnlData.Location = new System.Drawing.Point(335, 0);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(290, 469);
            this.pnlData.TabIndex = 1;
            // 
            // pnlControls
            // 
            this.pnlControls.Controls.Add(this.txtInstituteName);
            this.pnlControls.Controls.Add(this.cbxCountry);
            this.pnlControls.Controls.Add(this.txtCityName);
            this.pnlControls.Controls.Add(this.cbxDegree);
            this.pnlControls.Controls.Add(this.txtMajor);
            this.pnlControls.Controls.Add(this.cbxToYear);
            this.pnlControls.Controls.Add(this.cbxFromMonth);
            this.pnlControls.Controls.Add(this.cbxToMonth);
            this.pnlControls.Controls.Add(this.cbxFromYear);
            this.pnlControls.Location = new System.Drawing.Point(5, 5);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(187, 267);
            this.pnlControls.TabIndex = 25;
            // 
            // txtInstituteName
            // 
            this.txtInstituteName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInstituteName.Location = new System.Drawing.Point(3, 15);
            this.txtInstituteName.Name = "txtInstituteName";
            this.txtInstituteName.Size = new System.Drawing.Size(171, 20);
            this.txtInstituteName.TabIndex = 13;
            // 
            // cbxCountry
            // 
            this.cbxCountry.DisplayMember = "arCountryName";
            this.cbxCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCountry.FormattingEnabled = true;
            this.cbxCountry.Location = new System.Drawing.Point(3, 50);
            this.cbxCountry.Name = "cbxCountry";
            this.cbxCountry.Size = new System.Drawing.Size(171, 21);
            this.cbxCountry.TabIndex = 14;
            this.cbxCountry.ValueMember = "CountryId";
            // 
            // txtCityName
            // 
            this.txtCityName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCityName.Location = new System.Drawing.Point(3, 85);
            this.txtCityName.Name = "txtCityName";
            this.txtCityName.Size = new System.Drawing.Size(171, 20);
            this.txtCityName.TabIndex = 15;
            // 
            // cbxDegree
            // 
            this.cbxDegree.DisplayMember = "arDegreeName";
            this.cbxDegree.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDegree.FormattingEnabled = true;
            this.cbxDegree.Location = new System.Drawing.Point(3, 120);
            this.cbxDegree.Name = "cbxDegree";
            this.cbxDegree.Size = new System.Drawing.Size(171, 21);
            this.cbxDegree.TabIndex = 16;
            this.cbxDegree.ValueMember = "EducationDegreeId";
            // 
            // txtMajor
            // 
            this.txtMajor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMajor.Location = new System.Drawing.Point(3, 155);
            this.txtMajor.Name = "txtMajor";
            this.txtMajor.Size = new System.Drawing.Size(171, 20);
            this.txtMajor.TabIndex = 17;
            // 
            // cbxToYear
            // 
            this.cbxToYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxToYear.FormattingEnabled = true;
            this.cbxToYear.Location = new System.Drawing.Point(3, 225);
            this.cbxToYear.Name = "cbxToYear";
            this.cbxToYear.Size = new System.Drawing.Size(78, 21);
            this.cbxToYear.TabIndex = 21;
            // 
            // cbxFromMonth
            // 
            this.cbxFromMonth.DisplayMember = "MonthName";
            this.cbxFromMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFromMonth.FormattingEnabled = true;
            this.cbxFromMonth.Location = new System.Drawing.Point(96, 190);
            this.cbxFromMonth.Name = "cbxFromMonth";
            this.cbxFromMonth.Size = new System.Drawing.Size(78, 21);
            this.cbxFromMonth.TabIndex = 18;
            this.cbxFromMonth.ValueMember = "MonthNo";
            // 
            // cbxToMonth
            // 
            this.cbxToMonth.DisplayMember = "MonthName";
            this.cbxToMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxToMonth.FormattingEnabled = true;
            this.cbxToMonth.Location = new System.Drawing.Point(96, 225);
            this.cbxToMonth.Name = "cbxToMonth";
            this.cbxToMonth.Size = new System.Drawing.Size(78, 21);
            this.cbxToMonth.TabIndex = 20;
            this.cbxToMonth.ValueMember = "MonthNo";
            // 
            // cbxFromYear
            // 
            this.cbxFromYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFromYear.FormattingEnabled = true;
            this.cbxFromYear.Location = new System.Drawing.Point(3, 190);
            this.cbxFromYear.Name = "cbxFromYear";
            this.cbxFromYear.Size = new System.Drawing.Size(78, 21);
            this.cbxFromYear.TabIndex = 19;
            // 
            // pnlLabels
            // 
            this.pnlLabels.Controls.Add(this.lblInstituteName);
            this.pnlLabels.Controls.Add(this.lblFromDate);
            this.pnlLabels.Controls.Add(this.lblMajor);
            this.pnlLabels.Controls.Add(this.lblDegree);
            this.pnlLabels.Controls.Add(this.lblCityName);
            this.pnlLabels.Controls.Add(this.lblCountry);
            this.pnlLabels.Controls.Add(this.lblToDate);
            this.pnlLabels.Controls.Add(this.lblDescription);
            this.pnlLabels.Location = new System.Drawing.Point(195, 5);
            this.pnlLabels.Name = "pnlLabels";
            this.pnlLabels.Size = new System.Drawing.Size(90, 267);
            this.pnlLabels.TabIndex = 24;
            // 
            // lblInstituteName
            // 
            this.lblInstituteName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInstituteName.BackColor = System.Drawing.Color.Transparent;
            this.lblInstituteName.Location = new System.Drawing.Point(4, 16);
            this.lblInstituteName.Name = "lblInstituteName";
            this.lblInstituteName.Size = new System.Drawing.Size(82, 13);
            this.lblInstituteName.TabIndex = 10;
            this.lblInstituteName.Text = "الجهة التعليمية";
            // 
            // lblFromDate
            // 
            this.lblFromDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Location = new System.Drawing.Point(4, 191);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(82, 13);
            this.lblFromDate.TabIndex = 5;
            this.lblFromDate.Text = "بداية الدراسة ";
            // 
            // lblMajor
            // 
            this.lblMajor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMajor.BackColor = System.Drawing.Color.Transparent;
            this.lblMajor.Location = new System.Drawing.Point(4, 156);
            this.lblMajor.Name = "lblMajor";
            this.lblMajor.Size = new System.Drawing.Size(82, 13);
            this.lblMajor.TabIndex = 6;
            this.lblMajor.Text = "التخصص";
            // 
            // lblDegree
            // 
            this.lblDegree.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDegree.BackColor = System.Drawing.Color.Transparent;
            this.lblDegree.Location = new System.Drawing.Point(4, 121);
            this.lblDegree.Name = "lblDegree";
            this.lblDegree.Size = new System.Drawing.Size(82, 13);
            this.lblDegree.TabIndex = 7;
            this.lblDegree.Text = "الدرجة";
            // 
            // lblCityName
            // 
            this.lblCityName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCityName.BackColor = System.Drawing.Color.Transparent;
            this.lblCityName.Location = new System.Drawing.Point(4, 86);
            this.lblCityName.Name = "lblCityName";
            this.lblCityName.Size = new System.Drawing.Size(82, 13);
            this.lblCityName.TabIndex = 8;
            this.lblCityName.Text = "المدينة";
            // 
            // lblCountry
            // 
            this.lblCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountry.BackColor = System.Drawing.Color.Transparent;
            this.lblCountry.Location = new System.Drawing.Point(4, 51);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(82, 13);
            this.lblCountry.TabIndex = 9;
            this.lblCountry.Text = "الدولة";
            // 
            // lblToDate
            // 
            this.lblToDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblToDate.BackColor = System.Drawing.Color.Transparent;
            this.lblToDate.Location = new System.Drawing.Point(4, 226);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(82, 13);
            this.lblToDate.TabIndex = 11;
            this.lblToDate.Text = "تاريخ التخرج";
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Location = new System.Drawing.Point(4, 253);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(82, 13);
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
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnNew.BackColor = System.Drawing.Color.DarkOrange;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(195, 431);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(77, 23);
            this.btnNew.TabIndex = 23;
            this.btnNew.Text = "جديد";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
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
            // lblHint
            // 
            this.lblHint.AutoSize = true;
            this.lblHint.BackColor = System.Drawing.Color.White;
            this.lblHint.Location = new System.Drawing.Point(50, 3);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(236, 13);
            this.lblHint.TabIndex = 0;
            this.lblHint.Text = "يمكنك الضغط على الأزرار بالأسفل للتعديل والحذف";
            // 
            // CVEducationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.pnlData);
            this.Controls.Add(this.pnlList);
            this.Name = "CVEducationForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(626, 469);
            this.Load += new System.EventHandler(this.CVEducationForm_Loaded);
            this.pnlData.ResumeLayout(false);
            this.pnlData.PerformLayout();
            this.pnlControls.ResumeLayout(false);
            this.pnlControls.PerformLayout();
            this.pnlLabels.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Designer generated code
	}
}
