/*
 * Uploads a locally built CV to the database and its photo to an FTP server. The designer enables
 * tmrUpload, so the tick handler runs once the form is up. It disables the timer and reads each CV
 * section as a DataTable through GetCvFromFiles. It then writes the JobSeeker and CurriculumVitae
 * rows, keyed by Program.JobSeeker and Program.CvId: an UPDATE when a SELECT finds the row, an
 * INSERT otherwise. Each child table's rows for the CV are deleted and rewritten, SavePic uploads
 * the bitmap when it exists, and a message is shown before the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CVBuilder.UI.CustomClasses;

namespace CVBuilder.UI.Forms
{
    public partial class PostForm : Form
    {
        /// <summary>
        /// InitializeComponent builds the label and the already enabled timer, so showing the form
        /// is enough to start the upload; callers make no further call.
        /// </summary>
        public PostForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load by the designer and left empty, so all the work starts from the first
        /// timer tick.
        /// </summary>
        private void PostForm_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Does the whole upload on the UI thread inside one tick. It builds every statement by
        /// concatenating values into SQL text, quoting text values with SqlText.
        /// </summary>
        private void tmrUpload_Tick(object sender, EventArgs e)
        {
            // Turned off first because MessageBox.Show near the end runs a modal message loop.
            // With the timer still enabled, further ticks would be dispatched there and start the
            // upload again.
            tmrUpload.Enabled = false;
            // Each CV section comes back as its own DataTable; the column names indexed below must
            // match the columns those tables carry.
            GetCvFromFiles Cv = new GetCvFromFiles();

            DataTable dtbPersonalData = Cv.GetPersonalData();
            DataTable dtbCvData = Cv.GetCvData();
            DataTable dtbEducation = Cv.GetEducation();
            DataTable dtbExperience = Cv.GetExperience();
            DataTable dtbReferance = Cv.GetReference();
            DataTable dtbSkill = Cv.GetSkill();
            DataTable dtbLanguage = Cv.GetLanguage();
            DataTable dtbCVRequiredCountry = Cv.GetCVRequiredCountry();
            DataTable dtbCVRequiredIndustry = Cv.GetCVRequiredIndustry();

            // This value steers every city write below: 0 selects the CityName branches, and any
            // other value selects CityId.
            int CityId = Cv.GetCityId(dtbPersonalData.Rows[0]["CityName"].ToString());

            // Both start empty and are filled by whichever branch runs, because the UPDATE and the
            // INSERT need different shapes of the city value.
            string strCityValue = string.Empty;
            string strCityType = string.Empty;

            // Only the first row of the personal data is used; extra rows are ignored.
            if (dtbPersonalData.Rows.Count > 0)
            {
                // The presence of any row for this job seeker decides between UPDATE and INSERT,
                // so running the upload twice updates the row rather than adding a second one.
                if (Program.DB.SelectQuery("SELECT * FROM JobSeeker WHERE JobSeekerId = '" + Program.JobSeeker.ToString() + "'").Rows.Count > 0)
                {
                    if (CityId == 0)
                    {
                        // In the UPDATE the city value is a whole "column = value , " fragment
                        // with its own trailing separator, so it fits between CountryId and
                        // NationalityId. For example, CityId 12 gives "CityId = '12' , ".
                        strCityValue = "CityName = '" + SqlText(dtbPersonalData.Rows[0]["CityName"].ToString()) + "' , ";
                        strCityType = "CityName";
                    }
                    else
                    {
                        strCityValue = "CityId = '" + CityId + "' , ";
                        strCityType = "CityId";
                    }

                    // BirthDate is parsed with Convert.ToDateTime in the current culture and
                    // rewritten as MM/dd/yyyy. The INSERT below passes the stored BirthDate text
                    // through SqlText instead.
                    Program.DB.ExecText("UPDATE JobSeeker SET FirstName = '" + SqlText(dtbPersonalData.Rows[0]["FirstName"].ToString())
                       + "' , MiddleName = '" + SqlText(dtbPersonalData.Rows[0]["MiddleName"].ToString())
                       + "' , LastName = '" + SqlText(dtbPersonalData.Rows[0]["LastName"].ToString())
                       + "' , BirthDate = '" + Convert.ToDateTime(dtbPersonalData.Rows[0]["BirthDate"].ToString()).ToString("MM/dd/yyyy")
                       + "' , Gender = '" + SqlText(dtbPersonalData.Rows[0]["Gender"].ToString())
                       + "' , CountryId = '" + SqlText(dtbPersonalData.Rows[0]["Country"].ToString())
                       + "' , " + strCityValue
                       + "NationalityId = '" + SqlText(dtbPersonalData.Rows[0]["Nationality"].ToString())
                       + "' , Address = '" + SqlText(dtbPersonalData.Rows[0]["Address"].ToString())
                       + "' , PhoneCountryCode = '" + SqlText(dtbPersonalData.Rows[0]["PhoneCountryCode"].ToString())
                       + "' , PhoneAreaCode = '" + SqlText(dtbPersonalData.Rows[0]["PhoneAreaCode"].ToString())
                       + "' , PhoneNumber = '" + SqlText(dtbPersonalData.Rows[0]["PhoneNumber"].ToString())
                       + "' , MobileAreaCode = '" + SqlText(dtbPersonalData.Rows[0]["MobileAreaCode"].ToString())
                       + "' , MobileCountryCode = '" + SqlText(dtbPersonalData.Rows[0]["MobileCountryCode"].ToString())
                       + "' , MobileNumber = '" + SqlText(dtbPersonalData.Rows[0]["MobileNumber"].ToString())
                       + "' , HasDriveLicense = '" + SqlText(dtbPersonalData.Rows[0]["HasDriveLicense"].ToString())
                       + "' , WebSite = '" + SqlText(dtbPersonalData.Rows[0]["WebSite"].ToString())
                       + "' , Email = '" + SqlText(dtbPersonalData.Rows[0]["Email"].ToString())
                       + "' WHERE JobSeekerId = '" + Program.JobSeeker.ToString() + "'");
                }
                else
                {
                    if (CityId == 0)
                    {
                        // In the INSERT the column name goes into the column list through
                        // strCityType, so here strCityValue holds only the bare value.
                        strCityValue = dtbPersonalData.Rows[0]["CityName"].ToString();
                        strCityType = "CityName";
                    }
                    else
                    {
                        strCityValue = CityId.ToString();
                        strCityType = "CityId";
                    }

                    // Column list and VALUES list are in the same order, with strCityType naming
                    // the seventh column and SqlText(strCityValue) filling it.
                    Program.DB.ExecText("INSERT INTO JobSeeker (JobSeekerId, FirstName, MiddleName, LastName, BirthDate, Gender, CountryId, " + strCityType + ", NationalityId, Address, " +
                        "PhoneCountryCode, PhoneAreaCode, PhoneNumber, MobileAreaCode, MobileCountryCode, MobileNumber, HasDriveLicense, WebSite, Email) VALUES ('" + Program.JobSeeker.ToString() + "', '" + SqlText(dtbPersonalData.Rows[0]["FirstName"].ToString())
                      + "', '" + SqlText(dtbPersonalData.Rows[0]["MiddleName"].ToString())
                      + "', '" + SqlText(dtbPersonalData.Rows[0]["LastName"].ToString())
                      + "', '" + SqlText(dtbPersonalData.Rows[0]["BirthDate"].ToString())
                      + "', '" + SqlText(dtbPersonalData.Rows[0]["Gender"].ToString())
                      + "', '" + SqlText(dtbPersonalData.Rows[0]["Country"].ToString())
                      + "', '" + SqlText(strCityValue)
                      + "', '" + SqlText(dtbPersonalData.Rows[0]["Nationality"].ToString())
                      + "', '" + SqlText(dtbPersonalData.Rows[0]["Address"].ToString())
                      + "', '" + SqlText(dtbPersonalData.Rows[0]["PhoneCountryCode"].ToString())
                      + "', '" + SqlText(dtbPersonalData.Rows[0]["PhoneAreaCode"].ToString())
                      + "', '" + SqlText(dtbPersonalData.Rows[0]["PhoneNumber"].ToString())
                      + "', '" + SqlText(dtbPersonalData.Rows[0]["MobileAreaCode"].ToString())
                      + "', '" + SqlText(dtbPersonalData.Rows[0]["MobileCountryCode"].ToString())
                      + "', '" + SqlText(dtbPersonalData.Rows[0]["MobileNumber"].ToString())
                      + "', '" + SqlText(dtbPersonalData.Rows[0]["HasDriveLicense"].ToString())
                      + "', '" + SqlText(dtbPersonalData.Rows[0]["WebSite"].ToString())
                      + "', '" + SqlText(dtbPersonalData.Rows[0]["Email"].ToString()) + "')");
                }
            }

            // Same update-or-insert pattern as JobSeeker, keyed by Program.CvId.
            if (dtbCvData.Rows.Count > 0)
            {
                if (Program.DB.SelectQuery("SELECT * FROM CurriculumVitae WHERE CVId = " + Program.CvId.ToString()).Rows.Count > 0)
                {
                    // Columns ending in Id receive the section's own values (CareerLevel,
                    // VisaStatus and so on) as text.
                    Program.DB.ExecText("UPDATE CurriculumVitae SET CareerObjective = '" + SqlText(dtbCvData.Rows[0]["CareerObjective"].ToString())
                    + "' , CareerLevelId = '" + SqlText(dtbCvData.Rows[0]["CareerLevel"].ToString())
                    + "' , YearsOfExperinceId = '" + SqlText(dtbCvData.Rows[0]["YearsOfExperince"].ToString())
                    + "' , VisaStatusId = '" + SqlText(dtbCvData.Rows[0]["VisaStatus"].ToString())
                    + "' , LastMonthSalary = '" + SqlText(dtbCvData.Rows[0]["LastMonthSalary"].ToString())
                    + "' , RequiredJobTitle = '" + SqlText(dtbCvData.Rows[0]["RequiredJobTitle"].ToString())
                    + "' , EmploymentStatusId = '" + SqlText(dtbCvData.Rows[0]["EmploymentStatus"].ToString())
                    + "' , LeastMonthSalary = '" + SqlText(dtbCvData.Rows[0]["LeastMonthSalary"].ToString())
                    + "' , PeriodToWorkId = '" + SqlText(dtbCvData.Rows[0]["PeriodToWork"].ToString())
                    + "' , jsPhotoName = '" + SqlText(dtbCvData.Rows[0]["jsPhotoName"].ToString())
                    + "'  WHERE CVId = " + Program.CvId.ToString());
                }
                else
                {
                    // JobseekerId ties the new CV row to the job seeker written above.
                    Program.DB.ExecText("INSERT INTO CurriculumVitae (CVId, JobseekerId, CareerObjective, CareerLevelId, YearsOfExperinceId, VisaStatusId, LastMonthSalary, RequiredJobTitle, EmploymentStatusId, LeastMonthSalary, PeriodToWorkId, jsPhotoName) VALUES ('" + Program.CvId.ToString()
                      + "', '" + Program.JobSeeker.ToString()
                      + "', '" + SqlText(dtbCvData.Rows[0]["CareerObjective"].ToString())
                      + "', '" + SqlText(dtbCvData.Rows[0]["CareerLevel"].ToString())
                      + "', '" + SqlText(dtbCvData.Rows[0]["YearsOfExperince"].ToString())
                      + "', '" + SqlText(dtbCvData.Rows[0]["VisaStatus"].ToString())
                      + "', '" + SqlText(dtbCvData.Rows[0]["LastMonthSalary"].ToString())
                      + "', '" + SqlText(dtbCvData.Rows[0]["RequiredJobTitle"].ToString())
                      + "', '" + SqlText(dtbCvData.Rows[0]["EmploymentStatus"].ToString())
                      + "', '" + SqlText(dtbCvData.Rows[0]["LeastMonthSalary"].ToString())
                      + "', '" + SqlText(dtbCvData.Rows[0]["PeriodToWork"].ToString())
                      + "', '" + SqlText(dtbCvData.Rows[0]["jsPhotoName"].ToString()) + "')");
                }
            }

            // Below, only strCityType is used; it picks which column receives CityId in the
            // education and experience rows. When CityId is 0 the city is the personal data's,
            // as in the JobSeeker writes above.
            if (CityId == 0)
            {
                strCityValue = "CityName = '" + SqlText(dtbPersonalData.Rows[0]["CityName"].ToString()) + "' , ";
                strCityType = "CityName";
            }
            else
            {
                strCityValue = "CityId = '" + CityId + "' , ";
                strCityType = "CityId";
            }

            // Child tables are replaced rather than merged: all rows for this CV are deleted, then
            // one row is inserted per DataTable row. An empty DataTable leaves the CV with no rows
            // in that table. Each statement runs on its own, so if one throws, the tables before
            // it have already been rewritten.
            Program.DB.ExecText("DELETE FROM CVEducation WHERE CVId = " + Program.CvId.ToString());

            for (int ed = 0; ed < dtbEducation.Rows.Count; ed++)
            {
                // The value under the strCityType column is the personal-data CityId, the same for
                // every education row.
                Program.DB.ExecText("INSERT INTO CVEducation (CVId, InstituteName, CountryId, " + strCityType + ", EducationDegreeId, Major, StartMonth, StartYear, EndMonth, EndYear, Notes) VALUES ('" + Program.CvId.ToString()
                    + "', '" + SqlText(dtbEducation.Rows[ed]["InstituteName"].ToString())
                    + "', '" + SqlText(dtbEducation.Rows[ed]["Country"].ToString())
                    + "', '" + CityId
                    + "', '" + SqlText(dtbEducation.Rows[ed]["EducationDegree"].ToString())
                    + "', '" + SqlText(dtbEducation.Rows[ed]["Major"].ToString())
                    + "', '" + SqlText(dtbEducation.Rows[ed]["StartMonth"].ToString())
                    + "', '" + SqlText(dtbEducation.Rows[ed]["StartYear"].ToString())
                    + "', '" + SqlText(dtbEducation.Rows[ed]["EndMonth"].ToString())
                    + "', '" + SqlText(dtbEducation.Rows[ed]["EndYear"].ToString())
                    + "', '" + SqlText(dtbEducation.Rows[ed]["Notes"].ToString()) + "')");
            }

            Program.DB.ExecText("DELETE FROM CVExperience WHERE CVId = " + Program.CvId.ToString());
            // The SubIndustry column feeds SubIndustryId, and the city is handled as for
            // education.
            for (int ex = 0; ex < dtbExperience.Rows.Count; ex++)
            {
                Program.DB.ExecText("INSERT INTO CVExperience (CVId, CompanyName, SubIndustryId, JobTitle, CountryId, " + strCityType + ", StartMonth, StartYear, EndMonth, EndYear, Notes) VALUES ('" + Program.CvId.ToString()
                    + "', '" + SqlText(dtbExperience.Rows[ex]["CompanyName"].ToString())
                    + "', '" + SqlText(dtbExperience.Rows[ex]["SubIndustry"].ToString())
                    + "', '" + SqlText(dtbExperience.Rows[ex]["JobTitle"].ToString())
                    + "', '" + SqlText(dtbExperience.Rows[ex]["Country"].ToString())
                    + "', '" + CityId
                    + "', '" + SqlText(dtbExperience.Rows[ex]["StartMonth"].ToString())
                    + "', '" + SqlText(dtbExperience.Rows[ex]["StartYear"].ToString())
                    + "', '" + SqlText(dtbExperience.Rows[ex]["EndMonth"].ToString())
                    + "', '" + SqlText(dtbExperience.Rows[ex]["EndYear"].ToString())
                    + "', '" + SqlText(dtbExperience.Rows[ex]["Notes"].ToString()) + "')");
            }

            Program.DB.ExecText("DELETE FROM CVReference WHERE CVId = " + Program.CvId.ToString());
            // References carry five free-text fields, each quoted with SqlText.
            for (int rf = 0; rf < dtbReferance.Rows.Count; rf++)
            {
                Program.DB.ExecText("INSERT INTO CVReference (CVId, ReferenceName , CompanyName, JobTitle, Email, Phone) VALUES ('" + Program.CvId.ToString()
                    + "', '" + SqlText(dtbReferance.Rows[rf]["ReferenceName"].ToString())
                    + "', '" + SqlText(dtbReferance.Rows[rf]["CompanyName"].ToString())
                    + "', '" + SqlText(dtbReferance.Rows[rf]["JobTitle"].ToString())
                    + "', '" + SqlText(dtbReferance.Rows[rf]["Email"].ToString())
                    + "', '" + SqlText(dtbReferance.Rows[rf]["Phone"].ToString()) + "')");
            }

            Program.DB.ExecText("DELETE FROM CVSkill WHERE CVId = " + Program.CvId.ToString());
            // SkillLevel is stored in SkillLevelId; SkillName is free text.
            for (int sk = 0; sk < dtbSkill.Rows.Count; sk++)
            {
                Program.DB.ExecText("INSERT INTO CVSkill (CVId, SkillName , SkillLevelId) VALUES ('" + Program.CvId.ToString()
                    + "', '" + SqlText(dtbSkill.Rows[sk]["SkillName"].ToString())
                    + "', '" + SqlText(dtbSkill.Rows[sk]["SkillLevel"].ToString()) + "')");
            }

            Program.DB.ExecText("DELETE FROM CVLanguageSkill WHERE CVId = " + Program.CvId.ToString());
            // The Language and SkillLevel values go to the LanguageId and SkillLevelId columns.
            for (int ln = 0; ln < dtbLanguage.Rows.Count; ln++)
            {
                Program.DB.ExecText("INSERT INTO CVLanguageSkill (CVId, LanguageId , SkillLevelId) VALUES ('" + Program.CvId.ToString()
                    + "', '" + SqlText(dtbLanguage.Rows[ln]["Language"].ToString())
                    + "', '" + SqlText(dtbLanguage.Rows[ln]["SkillLevel"].ToString()) + "')");
            }

            Program.DB.ExecText("DELETE FROM CVRequiredCountry WHERE CVId = " + Program.CvId.ToString());
            // One CountryId row per required country.
            for (int cr = 0; cr < dtbCVRequiredCountry.Rows.Count; cr++)
            {
                Program.DB.ExecText("INSERT INTO CVRequiredCountry (CVId, CountryId) VALUES ('" + Program.CvId.ToString()
                    + "', '" + SqlText(dtbCVRequiredCountry.Rows[cr]["Country"].ToString()) + "')");
            }

            Program.DB.ExecText("DELETE FROM CVRequiredIndustry WHERE CVId = " + Program.CvId.ToString());
            // One SubIndustryId row per required industry.
            for (int cr = 0; cr < dtbCVRequiredIndustry.Rows.Count; cr++)
            {
                Program.DB.ExecText("INSERT INTO CVRequiredIndustry (CVId, SubIndustryId) VALUES ('" + Program.CvId.ToString()
                    + "', '" + SqlText(dtbCVRequiredIndustry.Rows[cr]["SubIndustry"].ToString()) + "')");
            }

            // The photo is expected at StartupPath\CVBuilderData\<CvName>\<CvName>.bmp; for CvName
            // "Cv1" that is ...\CVBuilderData\Cv1\Cv1.bmp. Without the file, no FTP work is done.
            if (System.IO.File.Exists(Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\" + Program.CvName + ".bmp"))
            {
                // SavePic returns without a message on most failures, so the success message below
                // is shown whether or not the photo was uploaded.
                SavePic();
            }

            // Reached only after every database write and the optional upload.
            MessageBox.Show("تم رفع السيرة الذاتية بنجاح");
            this.Close();
        }

        /// <summary>
        /// Works through Chilkat Ftp2 in a fixed order: unlock, set the connection settings,
        /// connect, change directory, delete any file with the same remote name, upload,
        /// disconnect. Each step runs only if the one before it succeeded.
        /// </summary>
        void SavePic()
        {

            Chilkat.Ftp2 ftp = new Chilkat.Ftp2();

            // The component must be unlocked before use. This is the only failure reported to the
            // user, through LastErrorText.
            bool success = ftp.UnlockComponent("Anything for 30-day trial");
            if (success == false)
            {
                MessageBox.Show(ftp.LastErrorText);
                return;
            }

            // Host and login are set before Connect, which uses them to log in.
            ftp.Hostname = "ftp.example";
            ftp.Username = "FTP_USERNAME";
            ftp.Password = "FTP_PASSWORD";

            //  Connect and login to the FTP server.
            success = ftp.Connect();
            // Returns silently on failure; the form still reports success afterwards.
            if (success == false)
            {
                return;
            }

            //  Change to our preferred remote directory.
            success = ftp.ChangeRemoteDir("Lansano//Images//jsLogo");
            if (success == false)
            {
                return;
            }

            // The local path is built the same way as the existence check in the tick handler, so
            // the two must be kept in step.
            string localFilename;
            string remoteFilename;
            int remoteSize;
            localFilename = Application.StartupPath + "\\CVBuilderData\\" + Program.CvName + "\\" + Program.CvName + ".bmp";
            // The remote name comes from the job seeker and uses a .jpg extension, while the local
            // file is .bmp. For job seeker 57 the upload is stored as 57.jpg.
            remoteFilename = Program.JobSeeker + ".jpg";

            // A negative size means the remote file could not be found or measured; only a size of
            // 0 or more leads to the delete.
            remoteSize = ftp.GetSizeByName(remoteFilename);
            if (remoteSize >= 0)
            {
                // The old photo is removed first so the upload replaces it; if the delete fails,
                // nothing is uploaded.
                success = ftp.DeleteRemoteFile(remoteFilename);
                if (success == false)
                {
                    return;
                }
            }

            // Sends the local file under the remote name in the current remote directory chosen
            // above.
            success = ftp.PutFile(localFilename, remoteFilename);
            if (success == false)
            {
                return;
            }

            // Reached only on the success path; the early returns skip Disconnect.
            ftp.Disconnect();
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside a '...' SQL literal. For example,
        /// it's becomes it''s, and a null input comes back as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
