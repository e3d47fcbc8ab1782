using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CVBuilder.UI.CustomClasses;

namespace CVBuilder.UI
{
    /// <summary>
    /// Personal-details panel of the résumé tool. It edits one résumé at a time, chosen by
    /// Program.CvName, and keeps it as PersonalData.qqq plus &lt;CvName&gt;.bmp in that résumé's
    /// folder.
    /// </summary>
    public class JobSeekerForm : UserControl
    {
        private IContainer components;
        private TableLayoutPanel LayoutRoot;
        private TextBox txtJobSeekerId;
        private Label lblAddress;
        private TextBox txtAddress;
        private CheckBox chkAllowSiteOffers;
        private Label lblBirthDate;
        private Label lblCityId;
        private ComboBox lstCityId;
        private Label lblCityName;
        private TextBox txtCityName;
        private Label lblCountryId;
        private ComboBox lstCountryId;
        private TextBox txtCreated;
        private TextBox txtcvDocName;
        private Label lblEmail;
        private TextBox txtEmail;
        private Label lblFirstName;
        private TextBox txtFirstName;
        private Label lblGender;
        private Label lblHasDriveLicense;
        private Label lblJobSeekerPhoto;
        private TextBox txtJobSeekerPhoto;
        private TextBox txtjsPass;
        private Label lblLastName;
        private TextBox txtLastName;
        private TextBox txtMaterialStatus;
        private Label lblMiddleName;
        private TextBox txtMiddleName;
        private Label lblMobile;
        private TextBox txtMobileAreaCode;
        private TextBox txtMobileCountryCode;
        private TextBox txtMobileNumber;
        private Label lblNationalityId;
        private ComboBox lstNationalityId;
        private TextBox txtPhoneAreaCode;
        private Label lblPhone;
        private TextBox txtPhoneCountryCode;
        private TextBox txtPhoneNumber;
        private ComboBox lstSiteReferenceId;
        private Label lblWebSite;
        private TextBox txtWebSite;
        private Button btnSave;
        private TableLayoutPanel tblPhone;
        private TableLayoutPanel tblMobile;
        private TextBox txtLastUpdated;
        private ComboBox lstGender;
        private ComboBox lstDriveLicense;
        private DateTimePicker dtpBirthDate;
        private PictureBox pbxPhoto;
        private Button btnBrowsePhoto;
        private OpenFileDialog ofdPhoto;
        private CheckBox chkAllowRelatedMails;
        private Label lblPhoneDetails;
        private Label lblMobileDetails;
        private Button btnDeletePic;

        private FillDefinitions fillDefinitions = new FillDefinitions();
        bool _havePhoto;

        public JobSeekerForm()
        {

            InitializeComponent();
            // The lists must be filled before any SelectedIndex is set, or the index is out of
            // range.
            FillCountryArabic();
            lstCountryId.SelectedIndex = 0;
            lstNationalityId.SelectedIndex = 0;
            FillGenderArabic();
            // Index 1 is the row with GenderId 0 ("ذكر"). Both gender lists put id 1 first.
            lstGender.SelectedIndex = 1;
            FillDriveLicenseArabic();
            lstDriveLicense.SelectedIndex = 0;
            
        }

        private void JobSeekerForm_Loaded(object sender, EventArgs e)
        {
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SetToFile();
            // After saving, the user can jump to the next tab, index 1 of the main window's tabs.
            DialogResult result1 = MessageBox.Show("تمت عملية الحفظ بنجاح - هل تريد الانتقال الى الهدف الوظيفى؟", "", MessageBoxButtons.YesNo);
            if (result1 == DialogResult.Yes)
            {
                Program.mainWindow.tabMainTab.SelectedIndex = 1;
            }
        }


        private void btnGoToJobSeekerList_Click(object sender, EventArgs e)
        {


        }

        void btnBrowsePhoto_Click(object sender, EventArgs e)
        {
            ofdPhoto.ShowDialog();
        }

        private void ofdPhoto_FileOk(object sender, CancelEventArgs e)
        {
            pbxPhoto.ImageLocation = ofdPhoto.FileName;
            // The chosen path is kept in a hidden text box, and SetToFile copies the photo from
            // it.
            txtJobSeekerPhoto.Text = ofdPhoto.FileName;
            _havePhoto = true;
        }

        void btnDeletePic_Click(object sender, EventArgs e)
        {
            pbxPhoto.Image = Properties.Resources.lansanoEmpty;
            // With the flag set and no path, SetToFile deletes the stored photo and copies none.
            txtJobSeekerPhoto.Text = "";
            _havePhoto = true;
        }

        public void  ToEnglish()
        {
            LayoutRoot.RightToLeft = RightToLeft.No;
            lblFirstName.Text = "First Name";
            lblMiddleName.Text = "Middle Name";
            lblLastName.Text = "Last Name";
            lblBirthDate.Text = "Birth Date";
            lblCountryId.Text = "Country";
            lblCityId.Text = "City";
            lblAddress.Text = "Address";
            lblGender.Text = "Gender";
            lblNationalityId.Text = "Nationality";
            lblEmail.Text = "Email";
            lblWebSite.Text = "Web Site";
            lblHasDriveLicense.Text = "Driving License";
            lblJobSeekerPhoto.Text = "Personal Photo";
            lblPhone.Text = "Phone";
            lblMobile.Text = "Mobile";
            lblPhoneDetails.RightToLeft = RightToLeft.No;
            lblMobileDetails.RightToLeft = RightToLeft.No;
            // tblPhone and tblMobile stay left-to-right in both languages, so the bracket text is
            // reversed in ToArabic to keep each caption over its box.
            lblPhoneDetails.Text = "[Country Code]   [Area Code  ]             [Phone No.]";
            lblMobileDetails.Text = "[Country Code]   [Area Code  ]             [Mobile No.]";
            btnSave.Text = "Save";
            btnBrowsePhoto.Text = "Change Photo";
            btnDeletePic.Text = "Remove";

            // These controls sit on the user control itself, outside LayoutRoot, so the
            // RightToLeft switch above does not move them. Their mirrored positions are set by
            // hand and must match those in ToArabic.
            lblPhoneDetails.Location = new Point(80, 242);
            lblMobileDetails.Location = new Point(80, 292);

            pbxPhoto.Location = new Point(440, 209);
            btnDeletePic.Location = new Point(523, 183);

            btnSave.Location = new Point(85, 343);


            // Assigning a new DataSource resets the selection, so indexes are saved first and put
            // back after rebinding. This relies on the Arabic and English lists having the same
            // rows in the same order.
            int SelectedCountryId = lstCountryId.SelectedIndex;
            int SelectedNationalityId = lstNationalityId.SelectedIndex;
            int SelectedGenderId = lstGender.SelectedIndex;
            int SelectedDriveLicense = lstDriveLicense.SelectedIndex;
            FillCountryEnglish();
            FillGenderEnglish();
            FillDriveLicenseEnglish();
            lstCountryId.SelectedIndex = SelectedCountryId;
            lstNationalityId.SelectedIndex = SelectedNationalityId;
            lstGender.SelectedIndex = SelectedGenderId;
            lstDriveLicense.SelectedIndex = SelectedDriveLicense;
        }

        public void ToArabic()
        {
            LayoutRoot.RightToLeft = RightToLeft.Yes;
            lblFirstName.Text = "الاسم الأول";
            lblMiddleName.Text = "اسم الأب";
            lblLastName.Text = "اسم العائلة";
            lblBirthDate.Text = "تاريخ الميلاد";
            lblCountryId.Text = "بلد الاقامة";
            lblCityId.Text = "المدينة";
            lblAddress.Text = "العنوان";
            lblGender.Text = "النوع";
            lblNationalityId.Text = "الجنسية";
            lblEmail.Text = "البريد الالكترونى";
            lblWebSite.Text = "الموقع الاليكترونى";
            lblHasDriveLicense.Text = "رخصة القيادة";
            lblJobSeekerPhoto.Text = "صورة شخصية";
            lblPhone.Text = "التليفون";
            lblMobile.Text = "الموبايل";
            lblPhoneDetails.RightToLeft = RightToLeft.Yes;
            lblMobileDetails.RightToLeft = RightToLeft.Yes;
            lblPhoneDetails.Text = "[رقم الهاتف]                         [رمز المنطقة]   [كود البلد]";
            lblMobileDetails.Text = "[رقم الموبايل]                      [رمز المنطقة]   [كود البلد]";
            btnSave.Text = "حفظ";
            btnBrowsePhoto.Text = "تغيير الصورة";
            btnDeletePic.Text = "إزالة";

            // Mirror of the positions set in ToEnglish, for controls outside LayoutRoot.
            lblPhoneDetails.Location = new Point(269, 242);
            lblMobileDetails.Location = new Point(269, 292);

            pbxPhoto.Location = new Point(15, 209);
            btnDeletePic.Location = new Point(14, 183);

            btnSave.Location = new Point(415, 343);


            int SelectedCountryId = lstCountryId.SelectedIndex;
            int SelectedNationalityId = lstNationalityId.SelectedIndex;
            int SelectedGenderId = lstGender.SelectedIndex;
            int SelectedDriveLicense = lstDriveLicense.SelectedIndex;
            FillCountryArabic();
            FillGenderArabic();
            FillDriveLicenseArabic();
            lstCountryId.SelectedIndex = SelectedCountryId;
            lstNationalityId.SelectedIndex = SelectedNationalityId;
            lstGender.SelectedIndex = SelectedGenderId;
            lstDriveLicense.SelectedIndex = SelectedDriveLicense;
        }

        private void FillCountryArabic()
        {

            DataTable CountryList = fillDefinitions.GetCountryArabic();
            this.lstCountryId.DataSource = CountryList;

            // Each combo gets the table from its own call. If both combos were bound to the same
            // table object, they would share one position and move together.
            DataTable NationalityList = fillDefinitions.GetCountryArabic();
            this.lstNationalityId.DataSource = NationalityList;
        }

        private void FillCountryEnglish()
        {

            DataTable CountryList = fillDefinitions.GetCountryEnglish();
            this.lstCountryId.DataSource = CountryList;

            DataTable NationalityList = fillDefinitions.GetCountryEnglish();
            this.lstNationalityId.DataSource = NationalityList;
        }

        private void FillGenderArabic()
        {
            DataTable GenderList = new DataTable();
            GenderList.Columns.Add("GenderId");
            GenderList.Columns.Add("GenderName");
            // Ids are kept as text (no column type), which matches the string SelectedValue that
            // GetFromFile assigns.
            GenderList.Rows.Add(1, "أنثى");
            GenderList.Rows.Add(0, "ذكر");
            this.lstGender.DataSource = GenderList;
        }

        private void FillGenderEnglish()
        {
            DataTable GenderList = new DataTable();
            GenderList.Columns.Add("GenderId");
            GenderList.Columns.Add("GenderName");
            GenderList.Rows.Add(1, "Female");
            GenderList.Rows.Add(0, "Male");
            this.lstGender.DataSource = GenderList;
        }

        private void FillDriveLicenseArabic()
        {
            DataTable DriveLicenseList = new DataTable();
            DriveLicenseList.Columns.Add("DriveLicenseId");
            DriveLicenseList.Columns.Add("DriveLicenseName");
            DriveLicenseList.Rows.Add(0, "غير محدد");
            DriveLicenseList.Rows.Add(1, "حاصل على رخصة قيادة");
            DriveLicenseList.Rows.Add(2, "لاأمتلك رخصة قيادة");
            this.lstDriveLicense.DataSource = DriveLicenseList;
        }

        private void FillDriveLicenseEnglish()
        {
            DataTable DriveLicenseList = new DataTable();
            DriveLicenseList.Columns.Add("DriveLicenseId");
            DriveLicenseList.Columns.Add("DriveLicenseName");
            DriveLicenseList.Rows.Add(0, "Un Specified");
            DriveLicenseList.Rows.Add(1, "Yes I Have");
            DriveLicenseList.Rows.Add(2, "No I Dont");
            this.lstDriveLicense.DataSource = DriveLicenseList;
        }

        /// <summary>
        /// Writes one "Key value" line per field in a fixed order that GetFromFile reads back by
        /// position.
        /// </summary>
        private void SetToFile()
        {
            string PersinalData = string.Empty;
            PersinalData = PersinalData + "FirstName " + txtFirstName.Text + "\n";
            PersinalData = PersinalData + "MiddleName " + txtMiddleName.Text + "\n";
            PersinalData = PersinalData + "LastName " + txtLastName.Text + "\n";
            PersinalData = PersinalData + "BirthDate " + 
             dtpBirthDate.Value.Day.ToString().PadLeft(2, '0') +
             dtpBirthDate.Value.Month.ToString().PadLeft(2, '0') +
             dtpBirthDate.Value.Year.ToString() + "\n";
            // SelectedValue is the id column of each list, not the shown text. It throws if a
            // combo has no selection, which is why the constructor always selects an item.
            PersinalData = PersinalData + "Country " + lstCountryId.SelectedValue.ToString() + "\n";
            PersinalData = PersinalData + "City " + txtCityName.Text + "\n";
            PersinalData = PersinalData + "Address " + txtAddress.Text + "\n";
            PersinalData = PersinalData + "Gender " + lstGender.SelectedValue.ToString() + "\n";
            PersinalData = PersinalData + "Nationality " + lstNationalityId.SelectedValue.ToString() + "\n";
            PersinalData = PersinalData + "EMail " + txtEmail.Text + "\n";
            PersinalData = PersinalData + "WebSite " + txtWebSite.Text + "\n";
            PersinalData = PersinalData + "DriveLicense " + lstDriveLicense.SelectedValue.ToString() + "\n";
            PersinalData = PersinalData + "PhoneCountryCode " + txtPhoneCountryCode.Text + "\n";
            PersinalData = PersinalData + "PhoneAreaCode " + txtPhoneAreaCode.Text + "\n";
            PersinalData = PersinalData + "PhoneNumber " + txtPhoneNumber.Text + "\n";
            PersinalData = PersinalData + "MobileCountryCode " + txtMobileCountryCode.Text + "\n";
            PersinalData = PersinalData + "MobileAreaCode " + txtMobileAreaCode.Text + "\n";
            PersinalData = PersinalData + "MobileNumber " + txtMobileNumber.Text + "\n";



            // _havePhoto is only set after a file is picked in ofdPhoto or the photo is removed,
            // so saving without either leaves the stored photo as it is.
            if (_havePhoto)
            {
                if (System.IO.File.Exists(Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\" + Program.CvName + ".bmp"))
                {

                    // Any earlier photo for this résumé is removed first. It is only replaced if
                    // the picked file still exists.
                    System.IO.File.Delete(Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\" + Program.CvName + ".bmp");

                }
                if (System.IO.File.Exists(txtJobSeekerPhoto.Text))
                {

                    System.IO.File.Copy(txtJobSeekerPhoto.Text, Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\" + Program.CvName + ".bmp",true);

                }

            }

            // WriteAllText does not create folders, so the CvName folder under CVBuilderData must
            // already exist. The file is rewritten whole on every save.
            System.IO.File.WriteAllText(Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\PersonalData.qqq", PersinalData);


        }

        #region GetPageFromDataBase
        private void ClearControls()
        {
            txtFirstName.Text = "";
            txtMiddleName.Text = "";
            txtLastName.Text = "";
            dtpBirthDate.Text = "";
            txtCityName.Text = "";
            txtAddress.Text = "";
            txtEmail.Text = "";
            txtWebSite.Text = "";
            txtPhoneCountryCode.Text = "";
            txtPhoneAreaCode.Text = "";
            txtPhoneNumber.Text = "";
            txtMobileCountryCode.Text = "";
            txtMobileAreaCode.Text = "";
            txtMobileNumber.Text = "";
            pbxPhoto.ImageLocation = "";
            pbxPhoto.Image = Properties.Resources.lansanoEmpty;
            txtJobSeekerPhoto.Text = "";
            _havePhoto = false;

        }

        /// <summary>
        /// Loads the current résumé's saved fields and photo. If no data file exists, the fields
        /// are left cleared.
        /// </summary>
        public void GetFromFile()
        {

            // Only text fields and the photo are cleared. The combo boxes keep their current
            // selection when no saved file exists.
            ClearControls();
            if (System.IO.File.Exists(Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\PersonalData.qqq"))
            {
                string[] PersinalData = System.IO.File.ReadAllLines(Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\PersonalData.qqq");
                // Each offset is the length of the key plus its space as written by SetToFile,
                // e.g. "FirstName " is 10 characters, "MobileCountryCode " is 18. Renaming a key
                // in SetToFile means changing its offset here. Lines are read by position, so the
                // order here must match the write order and each value must stay on one line.
                txtFirstName.Text = PersinalData[0].Substring(10);
                txtMiddleName.Text = PersinalData[1].Substring(11);
                txtLastName.Text = PersinalData[2].Substring(9);
                // The stored date is ddMMyyyy with no separators, e.g. 5 March 1990 is "05031990":
                // characters 0-1 give the day, 2-3 the month and 4-7 the year. DateTimePicker
                // years are always four digits, so the fixed width holds.
                dtpBirthDate.Value = new DateTime(int.Parse(PersinalData[3].Substring(10).Substring(4, 4)), int.Parse(PersinalData[3].Substring(10).Substring(2, 2)), int.Parse(PersinalData[3].Substring(10).Substring(0, 2)));
                lstCountryId.SelectedValue = PersinalData[4].Substring(8);
                txtCityName.Text = PersinalData[5].Substring(5);
                txtAddress.Text = PersinalData[6].Substring(8);
                lstGender.SelectedValue = PersinalData[7].Substring(7);
                lstNationalityId.SelectedValue = PersinalData[8].Substring(12);
                txtEmail.Text = PersinalData[9].Substring(6);
                txtWebSite.Text = PersinalData[10].Substring(8);
                lstDriveLicense.SelectedValue = PersinalData[11].Substring(13);
                txtPhoneCountryCode.Text = PersinalData[12].Substring(17);
                txtPhoneAreaCode.Text = PersinalData[13].Substring(14);
                txtPhoneNumber.Text = PersinalData[14].Substring(12);
                txtMobileCountryCode.Text = PersinalData[15].Substring(18);
                txtMobileAreaCode.Text = PersinalData[16].Substring(15);
                txtMobileNumber.Text = PersinalData[17].Substring(13);

                // The photo path is reset so a path from a previously loaded résumé is not kept
                // when this résumé has no photo.
                txtJobSeekerPhoto.Text = "";
                if (System.IO.File.Exists(Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\" + Program.CvName + ".bmp"))
                {
                    pbxPhoto.ImageLocation = Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\" + Program.CvName + ".bmp";
                    txtJobSeekerPhoto.Text = pbxPhoto.ImageLocation;
                }
            }



        }

        #endregion



        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new System.Windows.Forms.Button();
            this.ofdPhoto = new System.Windows.Forms.OpenFileDialog();
            this.txtJobSeekerPhoto = new System.Windows.Forms.TextBox();
            this.txtcvDocName = new System.Windows.Forms.TextBox();
            this.txtCreated = new System.Windows.Forms.TextBox();
            this.txtjsPass = new System.Windows.Forms.TextBox();
            this.txtMaterialStatus = new System.Windows.Forms.TextBox();
            this.lstSiteReferenceId = new System.Windows.Forms.ComboBox();
            this.txtLastUpdated = new System.Windows.Forms.TextBox();
            this.chkAllowSiteOffers = new System.Windows.Forms.CheckBox();
            this.txtJobSeekerId = new System.Windows.Forms.TextBox();
            this.chkAllowRelatedMails = new System.Windows.Forms.CheckBox();
            this.lblPhoneDetails = new System.Windows.Forms.Label();
            this.lblMobileDetails = new System.Windows.Forms.Label();
            this.pbxPhoto = new System.Windows.Forms.PictureBox();
            this.LayoutRoot = new System.Windows.Forms.TableLayoutPanel();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblBirthDate = new System.Windows.Forms.Label();
            this.lblCityId = new System.Windows.Forms.Label();
            this.lstCityId = new System.Windows.Forms.ComboBox();
            this.lblCityName = new System.Windows.Forms.Label();
            this.txtCityName = new System.Windows.Forms.TextBox();
            this.lblCountryId = new System.Windows.Forms.Label();
            this.lstCountryId = new System.Windows.Forms.ComboBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.lblGender = new System.Windows.Forms.Label();
            this.lblHasDriveLicense = new System.Windows.Forms.Label();
            this.lblLastName = new System.Windows.Forms.Label();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.lblMiddleName = new System.Windows.Forms.Label();
            this.txtMiddleName = new System.Windows.Forms.TextBox();
            this.lblWebSite = new System.Windows.Forms.Label();
            this.txtWebSite = new System.Windows.Forms.TextBox();
            this.lblNationalityId = new System.Windows.Forms.Label();
            this.lstNationalityId = new System.Windows.Forms.ComboBox();
            this.tblPhone = new System.Windows.Forms.TableLayoutPanel();
            this.txtPhoneCountryCode = new System.Windows.Forms.TextBox();
            this.txtPhoneAreaCode = new System.Windows.Forms.TextBox();
            this.txtPhoneNumber = new System.Windows.Forms.TextBox();
            this.tblMobile = new System.Windows.Forms.TableLayoutPanel();
            this.txtMobileCountryCode = new System.Windows.Forms.TextBox();
            this.txtMobileAreaCode = new System.Windows.Forms.TextBox();
            this.txtMobileNumber = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblMobile = new System.Windows.Forms.Label();
            this.lblJobSeekerPhoto = new System.Windows.Forms.Label();
            this.lstGender = new System.Windows.Forms.ComboBox();
            this.lstDriveLicense = new System.Windows.Forms.ComboBox();
            this.dtpBirthDate = new System.Windows.Forms.DateTimePicker();
            this.btnBrowsePhoto = new System.Windows.Forms.Button();
            this.btnDeletePic = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPhoto)).BeginInit();
            this.LayoutRoot.SuspendLayout();
            this.tblPhone.SuspendLayout();
            this.tblMobile.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.BackColor = System.Drawing.Color.DarkOrange;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(409, 343);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(127, 23);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "حفظ";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ofdPhoto
            // 
            this.ofdPhoto.FileOk += new System.ComponentModel.CancelEventHandler(this.ofdPhoto_FileOk);
            // 
            // txtJobSeekerPhoto
            // 
            this.txtJobSeekerPhoto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtJobSeekerPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJobSeekerPhoto.Location = new System.Drawing.Point(149, 259);
            this.txtJobSeekerPhoto.Name = "txtJobSeekerPhoto";
            this.txtJobSeekerPhoto.Size = new System.Drawing.Size(24, 20);
            this.txtJobSeekerPhoto.TabIndex = 13;
            this.txtJobSeekerPhoto.Visible = false;
            // 
            // txtcvDocName
            // 
            this.txtcvDocName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtcvDocName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcvDocName.Location = new System.Drawing.Point(149, 259);
            this.txtcvDocName.Name = "txtcvDocName";
            this.txtcvDocName.Size = new System.Drawing.Size(24, 20);
            this.txtcvDocName.TabIndex = 20;
            this.txtcvDocName.Visible = false;
            // 
            // txtCreated
            // 
            this.txtCreated.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCreated.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCreated.Location = new System.Drawing.Point(149, 259);
            this.txtCreated.Name = "txtCreated";
            this.txtCreated.Size = new System.Drawing.Size(24, 20);
            this.txtCreated.TabIndex = 17;
            this.txtCreated.Visible = false;
            // 
            // txtjsPass
            // 
            this.txtjsPass.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtjsPass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtjsPass.Location = new System.Drawing.Point(149, 259);
            this.txtjsPass.Name = "txtjsPass";
            this.txtjsPass.Size = new System.Drawing.Size(24, 20);
            this.txtjsPass.TabIndex = 31;
            this.txtjsPass.Visible = false;
            // 
            // txtMaterialStatus
            // 
            this.txtMaterialStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMaterialStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaterialStatus.Location = new System.Drawing.Point(149, 259);
            this.txtMaterialStatus.Name = "txtMaterialStatus";
            this.txtMaterialStatus.Size = new System.Drawing.Size(24, 20);
            this.txtMaterialStatus.TabIndex = 37;
            this.txtMaterialStatus.Visible = false;
            // 
            // lstSiteReferenceId
            // 
            this.lstSiteReferenceId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lstSiteReferenceId.DisplayMember = "SiteReferenceId";
            this.lstSiteReferenceId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstSiteReferenceId.Location = new System.Drawing.Point(149, 259);
            this.lstSiteReferenceId.Name = "lstSiteReferenceId";
            this.lstSiteReferenceId.Size = new System.Drawing.Size(46, 21);
            this.lstSiteReferenceId.TabIndex = 55;
            this.lstSiteReferenceId.ValueMember = "SiteReferenceId";
            this.lstSiteReferenceId.Visible = false;
            // 
            // txtLastUpdated
            // 
            this.txtLastUpdated.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLastUpdated.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLastUpdated.Location = new System.Drawing.Point(149, 259);
            this.txtLastUpdated.Name = "txtLastUpdated";
            this.txtLastUpdated.Size = new System.Drawing.Size(24, 20);
            this.txtLastUpdated.TabIndex = 35;
            this.txtLastUpdated.Visible = false;
            // 
            // chkAllowSiteOffers
            // 
            this.chkAllowSiteOffers.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkAllowSiteOffers.Location = new System.Drawing.Point(149, 259);
            this.chkAllowSiteOffers.Name = "chkAllowSiteOffers";
            this.chkAllowSiteOffers.Size = new System.Drawing.Size(50, 24);
            this.chkAllowSiteOffers.TabIndex = 7;
            this.chkAllowSiteOffers.Visible = false;
            // 
            // txtJobSeekerId
            // 
            this.txtJobSeekerId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtJobSeekerId.Location = new System.Drawing.Point(149, 259);
            this.txtJobSeekerId.Name = "txtJobSeekerId";
            this.txtJobSeekerId.Size = new System.Drawing.Size(24, 20);
            this.txtJobSeekerId.TabIndex = 1;
            this.txtJobSeekerId.Visible = false;
            // 
            // chkAllowRelatedMails
            // 
            this.chkAllowRelatedMails.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkAllowRelatedMails.Location = new System.Drawing.Point(149, 259);
            this.chkAllowRelatedMails.Name = "chkAllowRelatedMails";
            this.chkAllowRelatedMails.Size = new System.Drawing.Size(105, 24);
            this.chkAllowRelatedMails.TabIndex = 5;
            this.chkAllowRelatedMails.Visible = false;
            // 
            // lblPhoneDetails
            // 
            this.lblPhoneDetails.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhoneDetails.BackColor = System.Drawing.Color.White;
            this.lblPhoneDetails.Location = new System.Drawing.Point(269, 242);
            this.lblPhoneDetails.Name = "lblPhoneDetails";
            this.lblPhoneDetails.Size = new System.Drawing.Size(267, 19);
            this.lblPhoneDetails.TabIndex = 65;
            this.lblPhoneDetails.Text = "[رقم الهاتف]                         [رمز المنطقة]   [كود البلد]";
            // 
            // lblMobileDetails
            // 
            this.lblMobileDetails.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMobileDetails.BackColor = System.Drawing.Color.White;
            this.lblMobileDetails.Location = new System.Drawing.Point(269, 292);
            this.lblMobileDetails.Name = "lblMobileDetails";
            this.lblMobileDetails.Size = new System.Drawing.Size(267, 19);
            this.lblMobileDetails.TabIndex = 66;
            this.lblMobileDetails.Text = "[رقم الموبايل]                      [رمز المنطقة]   [كود البلد]";
            // 
            // pbxPhoto
            // 
            this.pbxPhoto.BackColor = System.Drawing.Color.White;
            this.pbxPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxPhoto.Image = global::CVBuilder.UI.Properties.Resources.lansanoEmpty;
            this.pbxPhoto.Location = new System.Drawing.Point(15, 209);
            this.pbxPhoto.Name = "pbxPhoto";
            this.pbxPhoto.Size = new System.Drawing.Size(149, 161);
            this.pbxPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxPhoto.TabIndex = 1;
            this.pbxPhoto.TabStop = false;
            // 
            // LayoutRoot
            // 
            this.LayoutRoot.ColumnCount = 4;
            this.LayoutRoot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.LayoutRoot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.LayoutRoot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.LayoutRoot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.LayoutRoot.Controls.Add(this.lblAddress, 0, 3);
            this.LayoutRoot.Controls.Add(this.txtAddress, 1, 3);
            this.LayoutRoot.Controls.Add(this.lblBirthDate, 2, 1);
            this.LayoutRoot.Controls.Add(this.lblCityId, 2, 2);
            this.LayoutRoot.Controls.Add(this.lstCityId, 3, 3);
            this.LayoutRoot.Controls.Add(this.lblCityName, 2, 3);
            this.LayoutRoot.Controls.Add(this.txtCityName, 3, 2);
            this.LayoutRoot.Controls.Add(this.lblCountryId, 0, 2);
            this.LayoutRoot.Controls.Add(this.lstCountryId, 1, 2);
            this.LayoutRoot.Controls.Add(this.lblEmail, 0, 5);
            this.LayoutRoot.Controls.Add(this.txtEmail, 1, 5);
            this.LayoutRoot.Controls.Add(this.lblFirstName, 0, 0);
            this.LayoutRoot.Controls.Add(this.txtFirstName, 1, 0);
            this.LayoutRoot.Controls.Add(this.lblGender, 0, 4);
            this.LayoutRoot.Controls.Add(this.lblHasDriveLicense, 0, 6);
            this.LayoutRoot.Controls.Add(this.lblLastName, 0, 1);
            this.LayoutRoot.Controls.Add(this.txtLastName, 1, 1);
            this.LayoutRoot.Controls.Add(this.lblMiddleName, 2, 0);
            this.LayoutRoot.Controls.Add(this.txtMiddleName, 3, 0);
            this.LayoutRoot.Controls.Add(this.lblWebSite, 2, 5);
            this.LayoutRoot.Controls.Add(this.txtWebSite, 3, 5);
            this.LayoutRoot.Controls.Add(this.lblNationalityId, 2, 4);
            this.LayoutRoot.Controls.Add(this.lstNationalityId, 3, 4);
            this.LayoutRoot.Controls.Add(this.tblPhone, 1, 7);
            this.LayoutRoot.Controls.Add(this.tblMobile, 1, 8);
            this.LayoutRoot.Controls.Add(this.lblPhone, 0, 7);
            this.LayoutRoot.Controls.Add(this.lblMobile, 0, 8);
            this.LayoutRoot.Controls.Add(this.lblJobSeekerPhoto, 2, 6);
            this.LayoutRoot.Controls.Add(this.lstGender, 1, 4);
            this.LayoutRoot.Controls.Add(this.lstDriveLicense, 1, 6);
            this.LayoutRoot.Controls.Add(this.dtpBirthDate, 3, 1);
            this.LayoutRoot.Controls.Add(this.btnBrowsePhoto, 3, 6);
            this.LayoutRoot.Dock = System.Windows.Forms.DockStyle.Top;
            this.LayoutRoot.Location = new System.Drawing.Point(0, 0);
            this.LayoutRoot.Name = "LayoutRoot";
            this.LayoutRoot.RowCount = 11;
            this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.LayoutRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.LayoutRoot.Size = new System.Drawing.Size(630, 370);
            this.LayoutRoot.TabIndex = 0;
            // 
            // lblAddress
            // 
            this.lblAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAddress.AutoSize = true;
            this.lblAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblAddress.Location = new System.Drawing.Point(589, 98);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(38, 13);
            this.lblAddress.TabIndex = 2;
            this.lblAddress.Text = "العنوان";
            // 
            // txtAddress
            // 
            this.txtAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Location = new System.Drawing.Point(266, 95);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(270, 20);
            this.txtAddress.TabIndex = 6;
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBirthDate.AutoSize = true;
            this.lblBirthDate.BackColor = System.Drawing.Color.Transparent;
            this.lblBirthDate.Location = new System.Drawing.Point(199, 38);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(61, 13);
            this.lblBirthDate.TabIndex = 8;
            this.lblBirthDate.Text = "تاريخ الميلاد";
            // 
            // lblCityId
            // 
            this.lblCityId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCityId.AutoSize = true;
            this.lblCityId.BackColor = System.Drawing.Color.Transparent;
            this.lblCityId.Location = new System.Drawing.Point(221, 68);
            this.lblCityId.Name = "lblCityId";
            this.lblCityId.Size = new System.Drawing.Size(39, 13);
            this.lblCityId.TabIndex = 10;
            this.lblCityId.Text = "المدينة";
            // 
            // lstCityId
            // 
            this.lstCityId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lstCityId.DisplayMember = "arCityName";
            this.lstCityId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstCityId.Location = new System.Drawing.Point(14, 94);
            this.lstCityId.Name = "lstCityId";
            this.lstCityId.Size = new System.Drawing.Size(150, 21);
            this.lstCityId.TabIndex = 5;
            this.lstCityId.ValueMember = "CityId";
            this.lstCityId.Visible = false;
            // 
            // lblCityName
            // 
            this.lblCityName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCityName.AutoSize = true;
            this.lblCityName.BackColor = System.Drawing.Color.Transparent;
            this.lblCityName.Location = new System.Drawing.Point(196, 98);
            this.lblCityName.Name = "lblCityName";
            this.lblCityName.Size = new System.Drawing.Size(64, 13);
            this.lblCityName.TabIndex = 12;
            this.lblCityName.Text = "اسم المدينة";
            this.lblCityName.Visible = false;
            // 
            // txtCityName
            // 
            this.txtCityName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCityName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCityName.Location = new System.Drawing.Point(14, 65);
            this.txtCityName.Name = "txtCityName";
            this.txtCityName.Size = new System.Drawing.Size(150, 20);
            this.txtCityName.TabIndex = 7;
            // 
            // lblCountryId
            // 
            this.lblCountryId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountryId.AutoSize = true;
            this.lblCountryId.BackColor = System.Drawing.Color.Transparent;
            this.lblCountryId.Location = new System.Drawing.Point(574, 68);
            this.lblCountryId.Name = "lblCountryId";
            this.lblCountryId.Size = new System.Drawing.Size(53, 13);
            this.lblCountryId.TabIndex = 14;
            this.lblCountryId.Text = "بلد الإقامة";
            // 
            // lstCountryId
            // 
            this.lstCountryId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lstCountryId.DisplayMember = "arCountryName";
            this.lstCountryId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstCountryId.Location = new System.Drawing.Point(386, 64);
            this.lstCountryId.Name = "lstCountryId";
            this.lstCountryId.Size = new System.Drawing.Size(150, 21);
            this.lstCountryId.TabIndex = 4;
            this.lstCountryId.ValueMember = "CountryId";
            // 
            // lblEmail
            // 
            this.lblEmail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEmail.AutoSize = true;
            this.lblEmail.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.Location = new System.Drawing.Point(542, 158);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(85, 13);
            this.lblEmail.TabIndex = 20;
            this.lblEmail.Text = "البريد الاليكترونى";
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail.Location = new System.Drawing.Point(266, 155);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(270, 20);
            this.txtEmail.TabIndex = 10;
            // 
            // lblFirstName
            // 
            this.lblFirstName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.BackColor = System.Drawing.Color.Transparent;
            this.lblFirstName.Location = new System.Drawing.Point(566, 8);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(61, 13);
            this.lblFirstName.TabIndex = 22;
            this.lblFirstName.Text = "الاسم الأول";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtFirstName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFirstName.Location = new System.Drawing.Point(386, 5);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(150, 20);
            this.txtFirstName.TabIndex = 0;
            // 
            // lblGender
            // 
            this.lblGender.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGender.AutoSize = true;
            this.lblGender.BackColor = System.Drawing.Color.Transparent;
            this.lblGender.Location = new System.Drawing.Point(598, 128);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(29, 13);
            this.lblGender.TabIndex = 24;
            this.lblGender.Text = "النوع";
            // 
            // lblHasDriveLicense
            // 
            this.lblHasDriveLicense.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHasDriveLicense.AutoSize = true;
            this.lblHasDriveLicense.BackColor = System.Drawing.Color.Transparent;
            this.lblHasDriveLicense.Location = new System.Drawing.Point(562, 188);
            this.lblHasDriveLicense.Name = "lblHasDriveLicense";
            this.lblHasDriveLicense.Size = new System.Drawing.Size(65, 13);
            this.lblHasDriveLicense.TabIndex = 26;
            this.lblHasDriveLicense.Text = "رخصة القيادة";
            // 
            // lblLastName
            // 
            this.lblLastName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLastName.AutoSize = true;
            this.lblLastName.BackColor = System.Drawing.Color.Transparent;
            this.lblLastName.Location = new System.Drawing.Point(567, 38);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(60, 13);
            this.lblLastName.TabIndex = 32;
            this.lblLastName.Text = "اسم العائلة";
            // 
            // txtLastName
            // 
            this.txtLastName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLastName.Location = new System.Drawing.Point(386, 35);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(150, 20);
            this.txtLastName.TabIndex = 2;
            // 
            // lblMiddleName
            // 
            this.lblMiddleName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMiddleName.AutoSize = true;
            this.lblMiddleName.BackColor = System.Drawing.Color.Transparent;
            this.lblMiddleName.Location = new System.Drawing.Point(209, 8);
            this.lblMiddleName.Name = "lblMiddleName";
            this.lblMiddleName.Size = new System.Drawing.Size(51, 13);
            this.lblMiddleName.TabIndex = 38;
            this.lblMiddleName.Text = "اسم الأب";
            // 
            // txtMiddleName
            // 
            this.txtMiddleName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMiddleName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMiddleName.Location = new System.Drawing.Point(14, 5);
            this.txtMiddleName.Name = "txtMiddleName";
            this.txtMiddleName.Size = new System.Drawing.Size(150, 20);
            this.txtMiddleName.TabIndex = 1;
            // 
            // lblWebSite
            // 
            this.lblWebSite.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWebSite.AutoSize = true;
            this.lblWebSite.BackColor = System.Drawing.Color.Transparent;
            this.lblWebSite.Location = new System.Drawing.Point(170, 158);
            this.lblWebSite.Name = "lblWebSite";
            this.lblWebSite.Size = new System.Drawing.Size(90, 13);
            this.lblWebSite.TabIndex = 56;
            this.lblWebSite.Text = "الموقع الاليكترونى";
            // 
            // txtWebSite
            // 
            this.txtWebSite.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtWebSite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWebSite.Location = new System.Drawing.Point(14, 155);
            this.txtWebSite.Name = "txtWebSite";
            this.txtWebSite.Size = new System.Drawing.Size(150, 20);
            this.txtWebSite.TabIndex = 11;
            // 
            // lblNationalityId
            // 
            this.lblNationalityId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNationalityId.AutoSize = true;
            this.lblNationalityId.BackColor = System.Drawing.Color.Transparent;
            this.lblNationalityId.Location = new System.Drawing.Point(214, 128);
            this.lblNationalityId.Name = "lblNationalityId";
            this.lblNationalityId.Size = new System.Drawing.Size(46, 13);
            this.lblNationalityId.TabIndex = 46;
            this.lblNationalityId.Text = "الجنسية";
            // 
            // lstNationalityId
            // 
            this.lstNationalityId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lstNationalityId.DisplayMember = "arCountryName";
            this.lstNationalityId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstNationalityId.Location = new System.Drawing.Point(14, 124);
            this.lstNationalityId.Name = "lstNationalityId";
            this.lstNationalityId.Size = new System.Drawing.Size(150, 21);
            this.lstNationalityId.TabIndex = 9;
            this.lstNationalityId.ValueMember = "CountryId";
            // 
            // tblPhone
            // 
            this.tblPhone.BackColor = System.Drawing.Color.Transparent;
            this.tblPhone.ColumnCount = 3;
            this.tblPhone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblPhone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblPhone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblPhone.Controls.Add(this.txtPhoneCountryCode, 0, 0);
            this.tblPhone.Controls.Add(this.txtPhoneAreaCode, 1, 0);
            this.tblPhone.Controls.Add(this.txtPhoneNumber, 2, 0);
            this.tblPhone.Location = new System.Drawing.Point(266, 213);
            this.tblPhone.Name = "tblPhone";
            this.tblPhone.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tblPhone.RowCount = 1;
            this.tblPhone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tblPhone.Size = new System.Drawing.Size(270, 27);
            this.tblPhone.TabIndex = 62;
            // 
            // txtPhoneCountryCode
            // 
            this.txtPhoneCountryCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPhoneCountryCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhoneCountryCode.Location = new System.Drawing.Point(3, 7);
            this.txtPhoneCountryCode.Name = "txtPhoneCountryCode";
            this.txtPhoneCountryCode.Size = new System.Drawing.Size(64, 20);
            this.txtPhoneCountryCode.TabIndex = 14;
            // 
            // txtPhoneAreaCode
            // 
            this.txtPhoneAreaCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPhoneAreaCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhoneAreaCode.Location = new System.Drawing.Point(73, 7);
            this.txtPhoneAreaCode.Name = "txtPhoneAreaCode";
            this.txtPhoneAreaCode.Size = new System.Drawing.Size(64, 20);
            this.txtPhoneAreaCode.TabIndex = 15;
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPhoneNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhoneNumber.Location = new System.Drawing.Point(143, 7);
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Size = new System.Drawing.Size(127, 20);
            this.txtPhoneNumber.TabIndex = 16;
            // 
            // tblMobile
            // 
            this.tblMobile.BackColor = System.Drawing.Color.Transparent;
            this.tblMobile.ColumnCount = 3;
            this.tblMobile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblMobile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblMobile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblMobile.Controls.Add(this.txtMobileCountryCode, 0, 0);
            this.tblMobile.Controls.Add(this.txtMobileAreaCode, 1, 0);
            this.tblMobile.Controls.Add(this.txtMobileNumber, 2, 0);
            this.tblMobile.Location = new System.Drawing.Point(266, 263);
            this.tblMobile.Name = "tblMobile";
            this.tblMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tblMobile.RowCount = 1;
            this.tblMobile.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblMobile.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblMobile.Size = new System.Drawing.Size(270, 27);
            this.tblMobile.TabIndex = 63;
            // 
            // txtMobileCountryCode
            // 
            this.txtMobileCountryCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMobileCountryCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMobileCountryCode.Location = new System.Drawing.Point(3, 5);
            this.txtMobileCountryCode.Name = "txtMobileCountryCode";
            this.txtMobileCountryCode.Size = new System.Drawing.Size(64, 20);
            this.txtMobileCountryCode.TabIndex = 17;
            // 
            // txtMobileAreaCode
            // 
            this.txtMobileAreaCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMobileAreaCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMobileAreaCode.Location = new System.Drawing.Point(73, 5);
            this.txtMobileAreaCode.Name = "txtMobileAreaCode";
            this.txtMobileAreaCode.Size = new System.Drawing.Size(64, 20);
            this.txtMobileAreaCode.TabIndex = 18;
            // 
            // txtMobileNumber
            // 
            this.txtMobileNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMobileNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMobileNumber.Location = new System.Drawing.Point(143, 5);
            this.txtMobileNumber.Name = "txtMobileNumber";
            this.txtMobileNumber.Size = new System.Drawing.Size(127, 20);
            this.txtMobileNumber.TabIndex = 19;
            // 
            // lblPhone
            // 
            this.lblPhone.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhone.AutoSize = true;
            this.lblPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone.Location = new System.Drawing.Point(584, 228);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(43, 13);
            this.lblPhone.TabIndex = 50;
            this.lblPhone.Text = "التليفون";
            // 
            // lblMobile
            // 
            this.lblMobile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMobile.AutoSize = true;
            this.lblMobile.BackColor = System.Drawing.Color.Transparent;
            this.lblMobile.Location = new System.Drawing.Point(585, 278);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(42, 13);
            this.lblMobile.TabIndex = 40;
            this.lblMobile.Text = "الموبايل";
            // 
            // lblJobSeekerPhoto
            // 
            this.lblJobSeekerPhoto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblJobSeekerPhoto.AutoSize = true;
            this.lblJobSeekerPhoto.BackColor = System.Drawing.Color.Transparent;
            this.lblJobSeekerPhoto.Location = new System.Drawing.Point(190, 188);
            this.lblJobSeekerPhoto.Name = "lblJobSeekerPhoto";
            this.lblJobSeekerPhoto.Size = new System.Drawing.Size(70, 13);
            this.lblJobSeekerPhoto.TabIndex = 28;
            this.lblJobSeekerPhoto.Text = "صورة شخصية";
            // 
            // lstGender
            // 
            this.lstGender.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lstGender.DisplayMember = "GenderName";
            this.lstGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstGender.Location = new System.Drawing.Point(386, 124);
            this.lstGender.Name = "lstGender";
            this.lstGender.Size = new System.Drawing.Size(150, 21);
            this.lstGender.TabIndex = 8;
            this.lstGender.ValueMember = "GenderId";
            // 
            // lstDriveLicense
            // 
            this.lstDriveLicense.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lstDriveLicense.DisplayMember = "DriveLicenseName";
            this.lstDriveLicense.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstDriveLicense.Location = new System.Drawing.Point(386, 184);
            this.lstDriveLicense.Name = "lstDriveLicense";
            this.lstDriveLicense.Size = new System.Drawing.Size(150, 21);
            this.lstDriveLicense.TabIndex = 12;
            this.lstDriveLicense.ValueMember = "DriveLicenseId";
            // 
            // dtpBirthDate
            // 
            this.dtpBirthDate.CustomFormat = "dd/MM/yyyy";
            this.dtpBirthDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBirthDate.Location = new System.Drawing.Point(14, 33);
            this.dtpBirthDate.Name = "dtpBirthDate";
            this.dtpBirthDate.Size = new System.Drawing.Size(150, 20);
            this.dtpBirthDate.TabIndex = 3;
            // 
            // btnBrowsePhoto
            // 
            this.btnBrowsePhoto.BackColor = System.Drawing.Color.DarkOrange;
            this.btnBrowsePhoto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBrowsePhoto.ForeColor = System.Drawing.Color.White;
            this.btnBrowsePhoto.Location = new System.Drawing.Point(84, 183);
            this.btnBrowsePhoto.Name = "btnBrowsePhoto";
            this.btnBrowsePhoto.Size = new System.Drawing.Size(80, 23);
            this.btnBrowsePhoto.TabIndex = 64;
            this.btnBrowsePhoto.Text = "تغيير الصورة";
            this.btnBrowsePhoto.UseVisualStyleBackColor = false;
            this.btnBrowsePhoto.Click += new System.EventHandler(this.btnBrowsePhoto_Click);
            // 
            // btnDeletePic
            // 
            this.btnDeletePic.BackColor = System.Drawing.Color.DarkOrange;
            this.btnDeletePic.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeletePic.ForeColor = System.Drawing.Color.White;
            this.btnDeletePic.Location = new System.Drawing.Point(14, 183);
            this.btnDeletePic.Name = "btnDeletePic";
            this.btnDeletePic.Size = new System.Drawing.Size(66, 23);
            this.btnDeletePic.TabIndex = 65;
            this.btnDeletePic.Text = "إزالة";
            this.btnDeletePic.UseVisualStyleBackColor = false;
            this.btnDeletePic.Click += new System.EventHandler(this.btnDeletePic_Click);
            // 
            // JobSeekerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnDeletePic);
            this.Controls.Add(this.lblMobileDetails);
            this.Controls.Add(this.lblPhoneDetails);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pbxPhoto);
            this.Controls.Add(this.LayoutRoot);
            this.Controls.Add(this.txtJobSeekerId);
            this.Controls.Add(this.txtJobSeekerPhoto);
            this.Controls.Add(this.txtMaterialStatus);
            this.Controls.Add(this.chkAllowSiteOffers);
            this.Controls.Add(this.chkAllowRelatedMails);
            this.Controls.Add(this.lstSiteReferenceId);
            this.Controls.Add(this.txtcvDocName);
            this.Controls.Add(this.txtLastUpdated);
            this.Controls.Add(this.txtCreated);
            this.Controls.Add(this.txtjsPass);
            this.Name = "JobSeekerForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(630, 377);
            this.Load += new System.EventHandler(this.JobSeekerForm_Loaded);
            ((System.ComponentModel.ISupportInitialize)(this.pbxPhoto)).EndInit();
            this.LayoutRoot.ResumeLayout(false);
            this.LayoutRoot.PerformLayout();
            this.tblPhone.ResumeLayout(false);
            this.tblPhone.PerformLayout();
            this.tblMobile.ResumeLayout(false);
            this.tblMobile.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

}
