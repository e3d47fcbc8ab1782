/*
 * Reads one CV's saved entry files from the CVBuilderData folder under the application's startup
 * path, in the subfolder named by Program.CvName, and turns them into DataTables, one table per
 * section. The plain getters copy the stored text as it is. The Arabic and English getters read
 * the same file layout but pass coded fields through the fillDefinition helper or the license-name
 * methods before storing them. A further group of methods maps names to ids through Program.DB
 * lookups or fixed string tables. Every getter reads the disk on each call and returns a table
 * with no columns when its file or folder is absent, so Program.CvName must be set before any
 * call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace CVBuilder.UI.CustomClasses
{
    /// <summary>
    /// Holds no cache. Each getter re-reads its files and builds a new DataTable, so two calls
    /// return independent tables that reflect the files as they are at that moment; the only
    /// instance state is the fillDefinition field.
    /// </summary>
    class GetCvFromFiles
    {
        /// <summary>
        /// Shared by the Arabic and English getters. Each coded value read from a file, such as a
        /// gender, country, degree, industry, language or skill level, is passed to the matching
        /// FillDefinitions method, and the returned text is stored in place of the raw value. The
        /// plain getters never use it.
        /// </summary>
        FillDefinitions fillDefinition = new FillDefinitions();

        /// <summary>
        /// The entry files keep one value a line, so the line breaks of a multi-line text box are
        /// stored as U+2028 and turned back into line breaks by FromOneLine.
        /// </summary>
        internal static string ToOneLine(string text)
        {
            return text.Replace("\r\n", "\u2028").Replace("\n", "\u2028").Replace("\r", "\u2028");
        }

        /// <summary>
        /// Turns every U+2028 back into Environment.NewLine, which is "\r\n" on Windows. As a
        /// result, a lone "\n" or "\r" flattened by ToOneLine comes back as "\r\n". Only
        /// CareerObjective and Notes are passed through it here; other fields keep any U+2028 they
        /// hold.
        /// </summary>
        internal static string FromOneLine(string line)
        {
            return line.Replace("\u2028", Environment.NewLine);
        }

        #region get data from files    
        #region English
        /// <summary>
        /// Builds a one-row table from PersonalData.qqq and stores every field as raw file text,
        /// including gender, country, nationality and license. Photo holds the bytes of the CV's
        /// bitmap, or of Default.bmp when the CV has none.
        /// </summary>
        public DataTable GetPersonalData()
        {
            DataTable dt = new DataTable();
            // The existence check also decides the schema. Without the file, the caller gets a
            // DataTable with no columns and no rows rather than an exception.
            if (File.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\PersonalData.qqq"))
            {
                dt.Columns.Add("FirstName");
                dt.Columns.Add("MiddleName");
                dt.Columns.Add("LastName");
                // Only BirthDate (DateTime) and Photo (byte[]) are typed; every other column is a
                // string column, so values written to them, including ids, are stored as text.
                dt.Columns.Add("BirthDate", typeof(DateTime));
                dt.Columns.Add("Gender");
                dt.Columns.Add("Country");
                dt.Columns.Add("CityName");
                dt.Columns.Add("Nationality");
                dt.Columns.Add("Address");
                dt.Columns.Add("PhoneCountryCode");
                dt.Columns.Add("PhoneAreaCode");
                dt.Columns.Add("PhoneNumber");
                dt.Columns.Add("MobileAreaCode");
                dt.Columns.Add("MobileCountryCode");
                dt.Columns.Add("MobileNumber");
                dt.Columns.Add("HasDriveLicense");
                dt.Columns.Add("WebSite");
                dt.Columns.Add("JobSeekerPhoto");
                dt.Columns.Add("Email");
                dt.Columns.Add("Photo", typeof(byte[]));

                // The file must have at least 18 lines, because index 17 is read. A shorter file
                // throws IndexOutOfRangeException before the row is added, and the exception
                // leaves the method.
                string[] pData = File.ReadAllLines(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\PersonalData.qqq");
                DataRow dr = dt.NewRow();
                // Each value is the rest of its line after a fixed number of leading characters,
                // counted per field (10 here, 11 for the next line, 9 for the one after). A line
                // of exactly that length yields an empty string, and a shorter line throws
                // ArgumentOutOfRangeException.
                dr["FirstName"] = pData[0].Substring(10);
                dr["MiddleName"] = pData[1].Substring(11);
                dr["LastName"] = pData[2].Substring(9);
                // The birth date text after the first 10 characters is read as DDMMYYYY.
                // Characters 0–1 are the day, 2–3 the month and 4–7 the year. For example,
                // "25121990" becomes new DateTime(1990, 12, 25). Non-digits make int.Parse throw,
                // and a value such as month 13 makes the DateTime constructor throw.
                dr["BirthDate"] = new DateTime(int.Parse(pData[3].Substring(10).Substring(4, 4)), int.Parse(pData[3].Substring(10).Substring(2, 2)), int.Parse(pData[3].Substring(10).Substring(0, 2)));
                dr["Gender"] = pData[7].Substring(7);
                dr["Country"] = pData[4].Substring(8);
                dr["CityName"] = pData[5].Substring(5);
                dr["Nationality"] = pData[8].Substring(12);
                dr["Address"] = pData[6].Substring(8);
                dr["PhoneCountryCode"] = pData[12].Substring(17);
                dr["PhoneAreaCode"] = pData[13].Substring(14);
                dr["PhoneNumber"] = pData[14].Substring(12);
                dr["MobileAreaCode"] = pData[16].Substring(15);
                dr["MobileCountryCode"] = pData[15].Substring(18);
                dr["MobileNumber"] = pData[17].Substring(13);
                // Keeps the stored license text unchanged; the Arabic and English getters instead
                // pass the same text through GetLicenseNameArabic or GetLicenseNameEnglish.
                dr["HasDriveLicense"] = pData[11].Substring(13);
                dr["WebSite"] = pData[10].Substring(8);
                // Set to an empty string in every personal-data getter; the image itself travels
                // in the Photo column.
                dr["JobSeekerPhoto"] = "";
                dr["Email"] = pData[9].Substring(6);
                // The CV's photo is looked for as <CvName>.bmp inside the CV's own folder, so the
                // image file is named after the CV.
                if (
                    File.Exists(
            Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\" + Program.CvName + ".bmp"))
                {
                    // Any exception while opening or reading the bitmap is caught and ignored.
                    // Photo then stays DBNull, and the row is still added with all its text
                    // fields.
                    try
                    {
                        FileStream fs = new FileStream(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\" + Program.CvName + ".bmp", FileMode.Open, FileAccess.Read);
                        BinaryReader br = new BinaryReader(fs);
                        // Reads the whole stream in one call, sized by the stream length, so Photo
                        // receives the file's complete byte content.
                        dr["Photo"] = br.ReadBytes((Int32)br.BaseStream.Length);
                        br = null;
                        // Closing the FileStream releases the file handle, so the bitmap can be
                        // replaced or deleted afterwards. The BinaryReader wraps the same stream
                        // and is not closed on its own.
                        fs.Close();
                        fs = null;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // The fallback image is Default.bmp in the startup folder itself, not in
                    // CVBuilderData. This branch has no try block, so if that file cannot be
                    // opened the exception leaves the method and no table is returned.
                    FileStream fs = new FileStream(Application.StartupPath + @"\Default.bmp", FileMode.Open, FileAccess.Read);
                    BinaryReader br = new BinaryReader(fs);
                    dr["Photo"] = br.ReadBytes((Int32)br.BaseStream.Length);
                    br = null;
                    fs.Close();
                    fs = null;
                }
                // The row joins the table only after every field and the photo are set, so any
                // exception before this point means no table is returned at all.
                dt.Rows.Add(dr);
            }
            return dt;
        }
        public DataTable GetCvData()
        {
            DataTable dt = new DataTable();
            if (File.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\JobTarget.qqq"))
            {
                dt.Columns.Add("CVId");
                dt.Columns.Add("CareerObjective");
                dt.Columns.Add("CareerLevel");
                dt.Columns.Add("YearsOfExperince");
                dt.Columns.Add("VisaStatus");
                dt.Columns.Add("LastMonthSalary");
                dt.Columns.Add("RequiredJobTitle");
                dt.Columns.Add("EmploymentStatus");
                dt.Columns.Add("LeastMonthSalary");
                dt.Columns.Add("PeriodToWork");
                dt.Columns.Add("jsPhotoName");

                // The file needs at least 11 lines, because index 10 (LeastMonthSalary) is read;
                // fewer lines throw IndexOutOfRangeException.
                string[] cvData = File.ReadAllLines(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\JobTarget.qqq");
                DataRow dr = dt.NewRow();
                // CVId is the constant 1, not a value from the file; the table only ever holds the
                // single CV named by Program.CvName.
                dr["CVId"] = 1;
                // Only the career objective is passed through FromOneLine, so it is the one
                // job-target field that can span several lines once restored.
                dr["CareerObjective"] = FromOneLine(cvData[0].Substring(16));
                // Line layout of JobTarget.qqq: 0 objective, 1 career level, 2 visa status, 3
                // years of experience, 4 last salary, 5 required job title, 6 industries, 7
                // countries, 8 employment status, 9 period to work and 10 least salary.
                dr["CareerLevel"] = cvData[1].Substring(12);
                dr["YearsOfExperince"] = cvData[3].Substring(11);
                dr["VisaStatus"] = cvData[2].Substring(11);
                dr["LastMonthSalary"] = cvData[4].Substring(16);
                dr["RequiredJobTitle"] = cvData[5].Substring(18);
                dr["EmploymentStatus"] = cvData[8].Substring(17);
                dr["LeastMonthSalary"] = cvData[10].Substring(17);
                dr["PeriodToWork"] = cvData[9].Substring(13);
                // Built from Program.UserName, not Program.CvName, and not checked against the
                // disk; it is a name only, unlike the Photo bytes that GetPersonalData reads from
                // <CvName>.bmp.
                dr["jsPhotoName"] = Program.UserName + ".bmp";

                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// Builds one row per file in the CV's Education folder, each file being one entry with ten
        /// fixed lines. An existing but empty folder gives a table with columns and no rows.
        /// </summary>
        public DataTable GetEducation()
        {
            DataTable dt = new DataTable();
            // A missing folder gives a table with no columns at all, so callers that bind to
            // column names must handle both shapes.
            if (Directory.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Education"))
            {
                dt.Columns.Add("EducationId");
                dt.Columns.Add("InstituteName");
                dt.Columns.Add("Country");
                dt.Columns.Add("CityName");
                dt.Columns.Add("EducationDegree");
                dt.Columns.Add("Major");
                dt.Columns.Add("StartMonth");
                dt.Columns.Add("StartYear");
                dt.Columns.Add("EndMonth");
                dt.Columns.Add("EndYear");
                dt.Columns.Add("Notes");

                // GetFiles returns only the folder's top-level files, of any extension, and does
                // not promise any order, so row order is not guaranteed to match the order in
                // which the entries were created.
                string[] eduFile = Directory.GetFiles(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Education");
                foreach (string file in eduFile)
                {
                    // Every file in the folder is parsed as an entry. A file with fewer than 10
                    // lines, or with a line shorter than its offset, throws and ends the whole
                    // method.
                    string[] eduData = File.ReadAllLines(file);
                    DataRow dr = dt.NewRow();
                    // Each row gets EducationId 1, so the id column does not tell entries apart;
                    // row position is the only distinction.
                    dr["EducationId"] = 1;
                    dr["InstituteName"] = eduData[0].Substring(14);
                    dr["Country"] = eduData[1].Substring(8);
                    dr["CityName"] = eduData[2].Substring(5);
                    dr["EducationDegree"] = eduData[3].Substring(7);
                    dr["Major"] = eduData[4].Substring(6);
                    // Months and years stay as the stored text. MonthName and MonthNo below
                    // convert between month names and the numbers 1–12 when a caller needs either
                    // form.
                    dr["StartMonth"] = eduData[5].Substring(10);
                    dr["StartYear"] = eduData[6].Substring(9);
                    dr["EndMonth"] = eduData[7].Substring(8);
                    dr["EndYear"] = eduData[8].Substring(7);
                    dr["Notes"] = FromOneLine(eduData[9].Substring(12));
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
        /// <summary>
        /// Same scheme as GetEducation, applied to the Experience folder: one file per job, ten
        /// lines each, one row per file.
        /// </summary>
        public DataTable GetExperience()
        {
            DataTable dt = new DataTable();
            if (Directory.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Experience"))
            {
                dt.Columns.Add("ExperienceId");
                dt.Columns.Add("CompanyName");
                dt.Columns.Add("SubIndustry");
                dt.Columns.Add("JobTitle");
                dt.Columns.Add("Country");
                dt.Columns.Add("CityName");
                dt.Columns.Add("StartMonth");
                dt.Columns.Add("StartYear");
                dt.Columns.Add("EndMonth");
                dt.Columns.Add("EndYear");
                dt.Columns.Add("Notes");

                string[] expFiles = Directory.GetFiles(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Experience");
                foreach (string file in expFiles)
                {
                    string[] expData = File.ReadAllLines(file);
                    DataRow dr = dt.NewRow();
                    // Constant 1 for every row, as with EducationId; entries are distinguished
                    // only by row position.
                    dr["ExperienceId"] = 1;
                    dr["CompanyName"] = expData[1].Substring(8);
                    dr["SubIndustry"] = expData[4].Substring(9);
                    dr["JobTitle"] = expData[0].Substring(9);
                    dr["Country"] = expData[2].Substring(8);
                    dr["CityName"] = expData[3].Substring(5);
                    dr["StartMonth"] = expData[5].Substring(10);
                    dr["StartYear"] = expData[6].Substring(9);
                    dr["EndMonth"] = expData[7].Substring(8);
                    dr["EndYear"] = expData[8].Substring(7);
                    dr["Notes"] = FromOneLine(expData[9].Substring(12));
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
        public DataTable GetLanguage()
        {
            DataTable dt = new DataTable();
            if (Directory.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Languages"))
            {
                dt.Columns.Add("LanguageSkillId");
                dt.Columns.Add("Language");
                dt.Columns.Add("SkillLevel");

                string[] langFiles = Directory.GetFiles(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Languages");
                foreach (string file in langFiles)
                {
                    string[] langData = File.ReadAllLines(file);
                    DataRow dr = dt.NewRow();
                    // Constant 1 for every language row.
                    dr["LanguageSkillId"] = 1;
                    dr["Language"] = langData[0].Substring(9);
                    dr["SkillLevel"] = langData[1].Substring(11);
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
        /// <summary>
        /// One row per file in the Reference folder; each file needs five lines, for name, company,
        /// job title, email and phone, in that order.
        /// </summary>
        public DataTable GetReference()
        {
            DataTable dt = new DataTable();
            if (Directory.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Reference"))
            {
                dt.Columns.Add("ReferenceId");
                dt.Columns.Add("ReferenceName");
                dt.Columns.Add("CompanyName");
                dt.Columns.Add("JobTitle");
                dt.Columns.Add("Email");
                dt.Columns.Add("Phone");


                string[] refFiles = Directory.GetFiles(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Reference");
                foreach (string file in refFiles)
                {
                    string[] refData = File.ReadAllLines(file);
                    DataRow dr = dt.NewRow();
                    dr["ReferenceId"] = 1;
                    // ReferenceName and CompanyName both skip 8 leading characters, and Email and
                    // Phone both skip 6; each offset belongs to its own line.
                    dr["ReferenceName"] = refData[0].Substring(8);
                    dr["CompanyName"] = refData[1].Substring(8);
                    dr["JobTitle"] = refData[2].Substring(9);
                    dr["Email"] = refData[3].Substring(6);
                    dr["Phone"] = refData[4].Substring(6);
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
        public DataTable GetSkill()
        {
            DataTable dt = new DataTable();
            if (Directory.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Skills"))
            {
                dt.Columns.Add("SkillId");
                dt.Columns.Add("SkillName");
                dt.Columns.Add("SkillLevel");

                string[] skillsFiles = Directory.GetFiles(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Skills");
                foreach (string file in skillsFiles)
                {
                    string[] skillsData = File.ReadAllLines(file);
                    DataRow dr = dt.NewRow();
                    dr["SkillId"] = 1;
                    // The skill name is kept as typed in every skills getter; only the level is
                    // converted in the Arabic and English versions.
                    dr["SkillName"] = skillsData[0].Substring(6);
                    dr["SkillLevel"] = skillsData[1].Substring(11);
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
        public DataTable GetCVRequiredCountry()
        {
            DataTable dt = new DataTable();
            if (File.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\JobTarget.qqq"))
            {
                dt.Columns.Add("Country");
                string[] cvData = File.ReadAllLines(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\JobTarget.qqq");
                // Worked split: "A|B|" gives the rows "A" and "B". "A|B" gives only "A", because a
                // value is emitted only when a '|' follows it. "A||B|" gives "A", an empty string
                // and "B".
                string countries = cvData[7].Substring(10);
                string cont = string.Empty;
                for (int i = 0; i < countries.Length; i++)
                {
                    // Each '|' closes the value collected so far and resets the collector; no row
                    // is added until that happens.
                    if (countries[i] == '|')
                    {
                        DataRow dr;
                        dr = dt.NewRow();
                        dr["Country"] = cont;
                        dt.Rows.Add(dr);
                        cont = string.Empty;
                    }
                    else
                    {
                        // Any character other than '|' is appended, so spaces around a value are
                        // kept as part of it.
                        cont = cont + countries[i];
                    }
                }
            }
            return dt;
        }
        public DataTable GetCVRequiredIndustry()
        {
            DataTable dt = new DataTable();
            if (File.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\JobTarget.qqq"))
            {
                dt.Columns.Add("SubIndustry");

                string[] cvData = File.ReadAllLines(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\JobTarget.qqq");
                // Text after the final '|' is not emitted, so the stored list must end with '|'
                // for every industry to appear.
                string Industries = cvData[6].Substring(11);
                string cont = string.Empty;
                for (int i = 0; i < Industries.Length; i++)
                {
                    if (Industries[i] == '|')
                    {
                        DataRow dr;
                        dr = dt.NewRow();
                        dr["SubIndustry"] = cont;
                        dt.Rows.Add(dr);
                        cont = string.Empty;
                    }
                    else
                    {
                        cont = cont + Industries[i];
                    }
                }
            }
            return dt;
        }
        #endregion
        #region convert string to int
        /// <summary>
        /// Doubles each single quote so that the value stays inside the quoted SQL literal built by
        /// the lookups below; "a'b" becomes "a''b". Null is treated as an empty string instead of
        /// throwing.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }
        /// <summary>
        /// Pattern shared by every lookup in this region: query the table by its Arabic-name
        /// column, parse the first returned row's id, and return 0 when no row matches. A 0 result
        /// therefore means "not found".
        /// </summary>
        public int GetCountryId(string countryName)
        {
            int countryId = 0;
            // The comparison is against arCountryName, so an English or coded country value passed
            // here finds no row and yields 0.
            System.Data.DataTable dt = Program.DB.SelectQuery("SELECT CountryId FROM Country WHERE arCountryName = '" + EscapeSql(countryName) + "'");
            if (dt.Rows.Count > 0)
            {
                // When several rows share the name, only the first returned row is used; the query
                // sets no ORDER BY, so which row comes first is left to the database.
                countryId = int.Parse(dt.Rows[0]["CountryId"].ToString());
            }
            return countryId;
        }
        /// <summary>
        /// Same lookup pattern against Language.arLanguageName, returning 0 when no row matches.
        /// </summary>
        public int GetLanguageId(string languageName)
        {
            int languageId = 0;
            System.Data.DataTable dt = Program.DB.SelectQuery("SELECT LanguageId FROM Language WHERE arLanguageName = '" + EscapeSql(languageName) + "'");
            if (dt.Rows.Count > 0)
            {
                languageId = int.Parse(dt.Rows[0]["LanguageId"].ToString());
            }
            return languageId;
        }
        /// <summary>
        /// Same lookup pattern against SkillLevel.arSkillLevelName; the result is an id despite the
        /// method name.
        /// </summary>
        public int GetSkillLevel(string skillLevelName)
        {
            int skillLevelId = 0;
            System.Data.DataTable dt = Program.DB.SelectQuery("SELECT SkillLevelId FROM SkillLevel WHERE arSkillLevelName = '" + EscapeSql(skillLevelName) + "'");
            if (dt.Rows.Count > 0)
            {
                skillLevelId = int.Parse(dt.Rows[0]["SkillLevelId"].ToString());
            }
            return skillLevelId;
        }
        /// <summary>
        /// Same lookup pattern against SubIndustry.arSubIndustryName.
        /// </summary>
        public int GetSubIndustryId(string subIndustryName)
        {
            int subIndustryId = 0;
            System.Data.DataTable dt = Program.DB.SelectQuery("SELECT SubIndustryId FROM SubIndustry WHERE arSubIndustryName = '" + EscapeSql(subIndustryName) + "'");
            if (dt.Rows.Count > 0)
            {
                subIndustryId = int.Parse(dt.Rows[0]["SubIndustryId"].ToString());
            }
            return subIndustryId;
        }
        /// <summary>
        /// Same lookup pattern against City.arCityName.
        /// </summary>
        public int GetCityId(string cityName)
        {
            int cityId = 0;
            System.Data.DataTable dt = Program.DB.SelectQuery("SELECT CityId FROM City WHERE arCityName = '" + EscapeSql(cityName) + "'");
            if (dt.Rows.Count > 0)
            {
                cityId = int.Parse(dt.Rows[0]["CityId"].ToString());
            }
            return cityId;
        }
        /// <summary>
        /// Exact, case- and whitespace-sensitive matching of three fixed labels to 0, 1 and 2. Any
        /// other input, including null, falls through to 0, the same id as the first label.
        /// </summary>
        public int GetLicenseId(string LicenseName)
        {
            if (LicenseName == "غير محدد")
                return 0;
            if (LicenseName == "حاصل على رخصة قيادة")
                return 1;
            if (LicenseName == "لاأمتلك رخصة قيادة")
                return 2;
            return 0;
        }
        public string GetLicenseNameArabic(string LicenseId)
        {
            if (LicenseId == "0")
                return "غير محدد";
            if (LicenseId == "1")
                return "حاصل على رخصة قيادة";
            if (LicenseId == "2")
                return "لاأمتلك رخصة قيادة";
            return "غير محدد";
        }
        /// <summary>
        /// English labels for the same three ids. An unknown id such as "3" or "" returns "Un
        /// Specified", the same label as "0".
        /// </summary>
        public string GetLicenseNameEnglish(string LicenseId)
        {
            if (LicenseId == "0")
                return "Un Specified";
            if (LicenseId == "1")
                return "Yes I Have";
            if (LicenseId == "2")
                return "No I Dont";
            return "Un Specified";
        }
        /// <summary>
        /// One fixed label maps to 1 and another to 0. Any other input also gives 0, so an
        /// unrecognized value cannot be told apart from the label mapped to 0.
        /// </summary>
        public int GetGender(string GenderName)
        {
            if (GenderName == "أنثى")
                return 1;
            if (GenderName == "ذكر")
                return 0;
            return 0;
        }
        /// <summary>
        /// Same lookup pattern against CareerLevel. The column names CareeLevelId and
        /// arCareeLevelName are used exactly as written here and must match the database schema.
        /// </summary>
        public int GetCareeLevel(string CareeLevelName)
        {
            int CareeLevelId = 0;
            System.Data.DataTable dt = Program.DB.SelectQuery("SELECT CareeLevelId FROM CareerLevel WHERE arCareeLevelName = '" + EscapeSql(CareeLevelName) + "'");
            if (dt.Rows.Count > 0)
            {
                CareeLevelId = int.Parse(dt.Rows[0]["CareeLevelId"].ToString());
            }
            return CareeLevelId;
        }
        /// <summary>
        /// Same lookup pattern; EducationDegree is matched on arDegreeName.
        /// </summary>
        public int GetEducationDegree(string EducationDegreeName)
        {
            int EducationDegreeId = 0;
            System.Data.DataTable dt = Program.DB.SelectQuery("SELECT EducationDegreeId FROM EducationDegree WHERE arDegreeName = '" + EscapeSql(EducationDegreeName) + "'");
            if (dt.Rows.Count > 0)
            {
                EducationDegreeId = int.Parse(dt.Rows[0]["EducationDegreeId"].ToString());
            }
            return EducationDegreeId;
        }
        /// <summary>
        /// Same lookup pattern against YearsOfExperience. The match is on arYearsCount while the id
        /// column is YearsOfExperinceId, spelled as written.
        /// </summary>
        public int GetYearsOfExperince(string YearsOfExperinceName)
        {
            int YearsOfExperinceId = 0;
            System.Data.DataTable dt = Program.DB.SelectQuery("SELECT YearsOfExperinceId FROM YearsOfExperience WHERE arYearsCount = '" + EscapeSql(YearsOfExperinceName) + "'");
            if (dt.Rows.Count > 0)
            {
                YearsOfExperinceId = int.Parse(dt.Rows[0]["YearsOfExperinceId"].ToString());

            }
            return YearsOfExperinceId;
        }
        /// <summary>
        /// Same lookup pattern against VisaStatus.arVisaStatusName.
        /// </summary>
        public int GetVisaStatus(string VisaStatusName)
        {
            int VisaStatusId = 0;
            System.Data.DataTable dt = Program.DB.SelectQuery("SELECT VisaStatusId FROM VisaStatus WHERE arVisaStatusName = '" + EscapeSql(VisaStatusName) + "'");
            if (dt.Rows.Count > 0)
            {
                VisaStatusId = int.Parse(dt.Rows[0]["VisaStatusId"].ToString());

            }
            return VisaStatusId;
        }
        /// <summary>
        /// Same lookup pattern against EmploymentStatus.arEmploymentStatusName.
        /// </summary>
        public int GetEmploymentStatus(string EmploymentStatusName)
        {
            int EmploymentStatusId = 0;
            System.Data.DataTable dt = Program.DB.SelectQuery("SELECT EmploymentStatusId FROM EmploymentStatus WHERE arEmploymentStatusName = '" + EscapeSql(EmploymentStatusName) + "'");
            if (dt.Rows.Count > 0)
            {
                EmploymentStatusId = int.Parse(dt.Rows[0]["EmploymentStatusId"].ToString());

            }
            return EmploymentStatusId;
        }
        /// <summary>
        /// Same lookup pattern against PeriodToWork.arPeriodToWorkName.
        /// </summary>
        public int GetPeriodToWork(string PeriodToWorkName)
        {
            int PeriodToWorkId = 0;
            System.Data.DataTable dt = Program.DB.SelectQuery("SELECT PeriodToWorkId FROM PeriodToWork WHERE arPeriodToWorkName = '" + EscapeSql(PeriodToWorkName) + "'");
            if (dt.Rows.Count > 0)
            {
                PeriodToWorkId = int.Parse(dt.Rows[0]["PeriodToWorkId"].ToString());

            }
            return PeriodToWorkId;
        }
        #endregion
        #region convert int to string
        /// <summary>
        /// Maps 1–12 to the twelve month names listed, in calendar order; 3 returns the third name.
        /// Any other number, such as 0 or 13, returns the default string below.
        /// </summary>
        public string MonthNo(int monthNo)
        {
            int selector = monthNo;
            switch (selector)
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
        /// Inverse of MonthNo, so MonthName(MonthNo(n)) returns n for every n from 1 to 12. The
        /// default string returned by MonthNo is not among the cases here, so it maps to 0, as does
        /// any other unknown text.
        /// </summary>
        public int MonthName(string monthName)
        {
            string selector = monthName;
            switch (selector)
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
        #endregion
        #endregion

        #region get data Arabic
        /// <summary>
        /// Same file, line layout and schema as GetPersonalData. The difference is that gender,
        /// country, nationality and license are converted before being stored, while names, city,
        /// address, phones, email and web site stay as raw text.
        /// </summary>
        public DataTable GetPersonalDataArabic()
        {
            DataTable dt = new DataTable();
            if (File.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\PersonalData.qqq"))
            {
                dt.Columns.Add("FirstName");
                dt.Columns.Add("MiddleName");
                dt.Columns.Add("LastName");
                dt.Columns.Add("BirthDate", typeof(DateTime));
                dt.Columns.Add("Gender");
                dt.Columns.Add("Country");
                dt.Columns.Add("CityName");
                dt.Columns.Add("Nationality");
                dt.Columns.Add("Address");
                dt.Columns.Add("PhoneCountryCode");
                dt.Columns.Add("PhoneAreaCode");
                dt.Columns.Add("PhoneNumber");
                dt.Columns.Add("MobileAreaCode");
                dt.Columns.Add("MobileCountryCode");
                dt.Columns.Add("MobileNumber");
                dt.Columns.Add("HasDriveLicense");
                dt.Columns.Add("WebSite");
                dt.Columns.Add("JobSeekerPhoto");
                dt.Columns.Add("Email");
                dt.Columns.Add("Photo", typeof(byte[]));

                string[] pData = File.ReadAllLines(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\PersonalData.qqq");
                DataRow dr = dt.NewRow();
                dr["FirstName"] = pData[0].Substring(10);
                dr["MiddleName"] = pData[1].Substring(11);
                dr["LastName"] = pData[2].Substring(9);
                dr["BirthDate"] = new DateTime(int.Parse(pData[3].Substring(10).Substring(4, 4)), int.Parse(pData[3].Substring(10).Substring(2, 2)), int.Parse(pData[3].Substring(10).Substring(0, 2)));
                // Gender, country and nationality pass through fillDefinition; country and
                // nationality both use the country conversion, because nationality is stored as a
                // country value.
                dr["Gender"] = fillDefinition.GetGenderNameArabic(pData[7].Substring(7));
                dr["Country"] = fillDefinition.GetCountryNameArabic(pData[4].Substring(8));
                dr["CityName"] = pData[5].Substring(5);
                dr["Nationality"] = fillDefinition.GetCountryNameArabic(pData[8].Substring(12));
                dr["Address"] = pData[6].Substring(8);
                dr["PhoneCountryCode"] = pData[12].Substring(17);
                dr["PhoneAreaCode"] = pData[13].Substring(14);
                dr["PhoneNumber"] = pData[14].Substring(12);
                dr["MobileAreaCode"] = pData[16].Substring(15);
                dr["MobileCountryCode"] = pData[15].Substring(18);
                dr["MobileNumber"] = pData[17].Substring(13);
                // The license is converted by this class's own GetLicenseNameArabic rather than by
                // fillDefinition; unknown ids fall back to its default label.
                dr["HasDriveLicense"] = GetLicenseNameArabic(pData[11].Substring(13));
                dr["WebSite"] = pData[10].Substring(8);
                dr["JobSeekerPhoto"] = "";
                dr["Email"] = pData[9].Substring(6);
                // Photo handling matches GetPersonalData: the CV's bitmap is read inside a try
                // that ignores errors, and the fallback is Default.bmp.
                if (File.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\" + Program.CvName + ".bmp"))
                {
                    try
                    {
                        FileStream fs = new FileStream(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\" + Program.CvName + ".bmp", FileMode.Open, FileAccess.Read);
                        BinaryReader br = new BinaryReader(fs);
                        dr["Photo"] = br.ReadBytes((Int32)br.BaseStream.Length);
                        br = null;
                        fs.Close();
                        fs = null;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // As in GetPersonalData, opening the fallback bitmap is not guarded, so an
                    // exception here ends the method with no table returned.
                    FileStream fs = new FileStream(Application.StartupPath + @"\Default.bmp", FileMode.Open, FileAccess.Read);
                    BinaryReader br = new BinaryReader(fs);
                    dr["Photo"] = br.ReadBytes((Int32)br.BaseStream.Length);
                    br = null;
                    fs.Close();
                    fs = null;
                }
                dt.Rows.Add(dr);
            }
            return dt;

        }
        /// <summary>
        /// Twin of GetPersonalDataArabic that uses the English conversions; the row layout, line
        /// indexes and photo rules are the same.
        /// </summary>
        public DataTable GetPersonalDataEnglish()
        {
            DataTable dt = new DataTable();
            if (File.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\PersonalData.qqq"))
            {
                dt.Columns.Add("FirstName");
                dt.Columns.Add("MiddleName");
                dt.Columns.Add("LastName");
                dt.Columns.Add("BirthDate", typeof(DateTime));
                dt.Columns.Add("Gender");
                dt.Columns.Add("Country");
                dt.Columns.Add("CityName");
                dt.Columns.Add("Nationality");
                dt.Columns.Add("Address");
                dt.Columns.Add("PhoneCountryCode");
                dt.Columns.Add("PhoneAreaCode");
                dt.Columns.Add("PhoneNumber");
                dt.Columns.Add("MobileAreaCode");
                dt.Columns.Add("MobileCountryCode");
                dt.Columns.Add("MobileNumber");
                dt.Columns.Add("HasDriveLicense");
                dt.Columns.Add("WebSite");
                dt.Columns.Add("JobSeekerPhoto");
                dt.Columns.Add("Email");
                dt.Columns.Add("Photo", typeof(byte[]));

                string[] pData = File.ReadAllLines(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\PersonalData.qqq");
                DataRow dr = dt.NewRow();
                dr["FirstName"] = pData[0].Substring(10);
                dr["MiddleName"] = pData[1].Substring(11);
                dr["LastName"] = pData[2].Substring(9);
                dr["BirthDate"] = new DateTime(int.Parse(pData[3].Substring(10).Substring(4, 4)), int.Parse(pData[3].Substring(10).Substring(2, 2)), int.Parse(pData[3].Substring(10).Substring(0, 2)));
                // English conversions for gender, country and nationality; nationality again uses
                // the country conversion.
                dr["Gender"] = fillDefinition.GetGenderNameEnglish(pData[7].Substring(7));
                dr["Country"] = fillDefinition.GetCountryNameEnglish(pData[4].Substring(8));
                dr["CityName"] = pData[5].Substring(5);
                dr["Nationality"] = fillDefinition.GetCountryNameEnglish(pData[8].Substring(12));
                dr["Address"] = pData[6].Substring(8);
                dr["PhoneCountryCode"] = pData[12].Substring(17);
                dr["PhoneAreaCode"] = pData[13].Substring(14);
                dr["PhoneNumber"] = pData[14].Substring(12);
                dr["MobileAreaCode"] = pData[16].Substring(15);
                dr["MobileCountryCode"] = pData[15].Substring(18);
                dr["MobileNumber"] = pData[17].Substring(13);
                // GetLicenseNameEnglish maps "0", "1" and "2" to its three labels and anything
                // else to "Un Specified".
                dr["HasDriveLicense"] = GetLicenseNameEnglish(pData[11].Substring(13));
                dr["WebSite"] = pData[10].Substring(8);
                dr["JobSeekerPhoto"] = "";
                dr["Email"] = pData[9].Substring(6);
                if (File.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\" + Program.CvName + ".bmp"))
                {
                    try
                    {
                        FileStream fs = new FileStream(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\" + Program.CvName + ".bmp", FileMode.Open, FileAccess.Read);
                        BinaryReader br = new BinaryReader(fs);
                        dr["Photo"] = br.ReadBytes((Int32)br.BaseStream.Length);
                        br = null;
                        fs.Close();
                        fs = null;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    FileStream fs = new FileStream(Application.StartupPath + @"\Default.bmp", FileMode.Open, FileAccess.Read);
                    BinaryReader br = new BinaryReader(fs);
                    dr["Photo"] = br.ReadBytes((Int32)br.BaseStream.Length);
                    br = null;
                    fs.Close();
                    fs = null;
                }
                dt.Rows.Add(dr);
            }
            return dt;

        }
        /// <summary>
        /// Job-target row like GetCvData, with career level, years of experience, visa status,
        /// employment status and period to work converted. The objective, both salaries and the job
        /// title stay as stored.
        /// </summary>
        public DataTable GetCvDataArabic()
        {
            DataTable dt = new DataTable();
            if (File.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\JobTarget.qqq"))
            {
                dt.Columns.Add("CVId");
                dt.Columns.Add("CareerObjective");
                dt.Columns.Add("CareerLevel");
                dt.Columns.Add("YearsOfExperince");
                dt.Columns.Add("VisaStatus");
                dt.Columns.Add("LastMonthSalary");
                dt.Columns.Add("RequiredJobTitle");
                dt.Columns.Add("EmploymentStatus");
                dt.Columns.Add("LeastMonthSalary");
                dt.Columns.Add("PeriodToWork");
                dt.Columns.Add("jsPhotoName");

                string[] cvData = File.ReadAllLines(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\JobTarget.qqq");
                DataRow dr = dt.NewRow();
                dr["CVId"] = 1;
                dr["CareerObjective"] = FromOneLine(cvData[0].Substring(16));
                // Each coded field is read at the same line index and offset as in GetCvData, then
                // replaced by the fillDefinition result.
                dr["CareerLevel"] = fillDefinition.GetCareerLevelNameArabic(cvData[1].Substring(12));
                dr["YearsOfExperince"] = fillDefinition.GetYearsExperienceNameArabic(cvData[3].Substring(11));
                dr["VisaStatus"] = fillDefinition.GetVisaStatusNameArabic(cvData[2].Substring(11));
                dr["LastMonthSalary"] = cvData[4].Substring(16);
                dr["RequiredJobTitle"] = cvData[5].Substring(18);
                dr["EmploymentStatus"] = fillDefinition.GetEmploymentStatusNameArabic(cvData[8].Substring(17));
                dr["LeastMonthSalary"] = cvData[10].Substring(17);
                dr["PeriodToWork"] = fillDefinition.GetPeriodToWorkNameArabic(cvData[9].Substring(13));
                dr["jsPhotoName"] = Program.UserName + ".bmp";
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// English twin of GetCvDataArabic; same line indexes, with the English conversion methods.
        /// </summary>
        public DataTable GetCvDataEnglish()
        {
            DataTable dt = new DataTable();
            if (File.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\JobTarget.qqq"))
            {
                dt.Columns.Add("CVId");
                dt.Columns.Add("CareerObjective");
                dt.Columns.Add("CareerLevel");
                dt.Columns.Add("YearsOfExperince");
                dt.Columns.Add("VisaStatus");
                dt.Columns.Add("LastMonthSalary");
                dt.Columns.Add("RequiredJobTitle");
                dt.Columns.Add("EmploymentStatus");
                dt.Columns.Add("LeastMonthSalary");
                dt.Columns.Add("PeriodToWork");
                dt.Columns.Add("jsPhotoName");

                string[] cvData = File.ReadAllLines(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\JobTarget.qqq");
                DataRow dr = dt.NewRow();
                dr["CVId"] = 1;
                dr["CareerObjective"] = FromOneLine(cvData[0].Substring(16));
                dr["CareerLevel"] = fillDefinition.GetCareerLevelNameEnglish(cvData[1].Substring(12));
                dr["YearsOfExperince"] = fillDefinition.GetYearsExperienceNameEnglish(cvData[3].Substring(11));
                dr["VisaStatus"] = fillDefinition.GetVisaStatusNameEnglish(cvData[2].Substring(11));
                dr["LastMonthSalary"] = cvData[4].Substring(16);
                dr["RequiredJobTitle"] = cvData[5].Substring(18);
                dr["EmploymentStatus"] = fillDefinition.GetEmploymentStatusNameEnglish(cvData[8].Substring(17));
                dr["LeastMonthSalary"] = cvData[10].Substring(17);
                dr["PeriodToWork"] = fillDefinition.GetPeriodToWorkNameEnglish(cvData[9].Substring(13));
                dr["jsPhotoName"] = Program.UserName + ".bmp";
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// Education rows like GetEducation, except that Country and EducationDegree are converted.
        /// Institute, city, major, months, years and notes stay as stored.
        /// </summary>
        public DataTable GetEducationArabic()
        {
            DataTable dt = new DataTable();
            if (Directory.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Education"))
            {
                dt.Columns.Add("EducationId");
                dt.Columns.Add("InstituteName");
                dt.Columns.Add("Country");
                dt.Columns.Add("CityName");
                dt.Columns.Add("EducationDegree");
                dt.Columns.Add("Major");
                dt.Columns.Add("StartMonth");
                dt.Columns.Add("StartYear");
                dt.Columns.Add("EndMonth");
                dt.Columns.Add("EndYear");
                dt.Columns.Add("Notes");

                string[] eduFile = Directory.GetFiles(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Education");
                foreach (string file in eduFile)
                {
                    string[] eduData = File.ReadAllLines(file);
                    DataRow dr = dt.NewRow();
                    dr["EducationId"] = 1;
                    dr["InstituteName"] = eduData[0].Substring(14);
                    dr["Country"] = fillDefinition.GetCountryNameArabic(eduData[1].Substring(8));
                    dr["CityName"] = eduData[2].Substring(5);
                    dr["EducationDegree"] = fillDefinition.GetDegreeNameArabic(eduData[3].Substring(7));
                    dr["Major"] = eduData[4].Substring(6);
                    dr["StartMonth"] = eduData[5].Substring(10);
                    dr["StartYear"] = eduData[6].Substring(9);
                    dr["EndMonth"] = eduData[7].Substring(8);
                    dr["EndYear"] = eduData[8].Substring(7);
                    dr["Notes"] = FromOneLine(eduData[9].Substring(12));
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
        /// <summary>
        /// English twin of GetEducationArabic, with the same file rules and row order behaviour.
        /// </summary>
        public DataTable GetEducationEnglish()
        {
            DataTable dt = new DataTable();
            if (Directory.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Education"))
            {
                dt.Columns.Add("EducationId");
                dt.Columns.Add("InstituteName");
                dt.Columns.Add("Country");
                dt.Columns.Add("CityName");
                dt.Columns.Add("EducationDegree");
                dt.Columns.Add("Major");
                dt.Columns.Add("StartMonth");
                dt.Columns.Add("StartYear");
                dt.Columns.Add("EndMonth");
                dt.Columns.Add("EndYear");
                dt.Columns.Add("Notes");

                string[] eduFile = Directory.GetFiles(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Education");
                foreach (string file in eduFile)
                {
                    string[] eduData = File.ReadAllLines(file);
                    DataRow dr = dt.NewRow();
                    dr["EducationId"] = 1;
                    dr["InstituteName"] = eduData[0].Substring(14);
                    dr["Country"] = fillDefinition.GetCountryNameEnglish(eduData[1].Substring(8));
                    dr["CityName"] = eduData[2].Substring(5);
                    dr["EducationDegree"] = fillDefinition.GetDegreeNameEnglish(eduData[3].Substring(7));
                    dr["Major"] = eduData[4].Substring(6);
                    dr["StartMonth"] = eduData[5].Substring(10);
                    dr["StartYear"] = eduData[6].Substring(9);
                    dr["EndMonth"] = eduData[7].Substring(8);
                    dr["EndYear"] = eduData[8].Substring(7);
                    dr["Notes"] = FromOneLine(eduData[9].Substring(12));
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
        /// <summary>
        /// Experience rows like GetExperience, except that SubIndustry and Country are converted;
        /// the company, job title, city and dates stay as stored.
        /// </summary>
        public DataTable GetExperienceArabic()
        {
            DataTable dt = new DataTable();
            if (Directory.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Experience"))
            {
                dt.Columns.Add("ExperienceId");
                dt.Columns.Add("CompanyName");
                dt.Columns.Add("SubIndustry");
                dt.Columns.Add("JobTitle");
                dt.Columns.Add("Country");
                dt.Columns.Add("CityName");
                dt.Columns.Add("StartMonth");
                dt.Columns.Add("StartYear");
                dt.Columns.Add("EndMonth");
                dt.Columns.Add("EndYear");
                dt.Columns.Add("Notes");

                string[] expFiles = Directory.GetFiles(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Experience");
                foreach (string file in expFiles)
                {
                    string[] expData = File.ReadAllLines(file);
                    DataRow dr = dt.NewRow();
                    dr["ExperienceId"] = 1;
                    dr["CompanyName"] = expData[1].Substring(8);
                    dr["SubIndustry"] = fillDefinition.GetIndustryNameArabic(expData[4].Substring(9));
                    dr["JobTitle"] = expData[0].Substring(9);
                    dr["Country"] = fillDefinition.GetCountryNameArabic(expData[2].Substring(8));
                    dr["CityName"] = expData[3].Substring(5);
                    dr["StartMonth"] = expData[5].Substring(10);
                    dr["StartYear"] = expData[6].Substring(9);
                    dr["EndMonth"] = expData[7].Substring(8);
                    dr["EndYear"] = expData[8].Substring(7);
                    dr["Notes"] = FromOneLine(expData[9].Substring(12));
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
        /// <summary>
        /// English twin of GetExperienceArabic, using the English industry and country conversions.
        /// </summary>
        public DataTable GetExperienceEnglish()
        {
            DataTable dt = new DataTable();
            if (Directory.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Experience"))
            {
                dt.Columns.Add("ExperienceId");
                dt.Columns.Add("CompanyName");
                dt.Columns.Add("SubIndustry");
                dt.Columns.Add("JobTitle");
                dt.Columns.Add("Country");
                dt.Columns.Add("CityName");
                dt.Columns.Add("StartMonth");
                dt.Columns.Add("StartYear");
                dt.Columns.Add("EndMonth");
                dt.Columns.Add("EndYear");
                dt.Columns.Add("Notes");

                string[] expFiles = Directory.GetFiles(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Experience");
                foreach (string file in expFiles)
                {
                    string[] expData = File.ReadAllLines(file);
                    DataRow dr = dt.NewRow();
                    dr["ExperienceId"] = 1;
                    dr["CompanyName"] = expData[1].Substring(8);
                    dr["SubIndustry"] = fillDefinition.GetIndustryNameEnglish(expData[4].Substring(9));
                    dr["JobTitle"] = expData[0].Substring(9);
                    dr["Country"] = fillDefinition.GetCountryNameEnglish(expData[2].Substring(8));
                    dr["CityName"] = expData[3].Substring(5);
                    dr["StartMonth"] = expData[5].Substring(10);
                    dr["StartYear"] = expData[6].Substring(9);
                    dr["EndMonth"] = expData[7].Substring(8);
                    dr["EndYear"] = expData[8].Substring(7);
                    dr["Notes"] = FromOneLine(expData[9].Substring(12));
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
        /// <summary>
        /// Language rows with both values converted. The level uses the same GetSkillNameArabic
        /// conversion as the skills getters, so language and skill levels share one set of names.
        /// </summary>
        public DataTable GetLanguageArabic()
        {
            DataTable dt = new DataTable();
            if (Directory.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Languages"))
            {
                dt.Columns.Add("LanguageSkillId");
                dt.Columns.Add("Language");
                dt.Columns.Add("SkillLevel");

                string[] langFiles = Directory.GetFiles(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Languages");
                foreach (string file in langFiles)
                {
                    string[] langData = File.ReadAllLines(file);
                    DataRow dr = dt.NewRow();
                    dr["LanguageSkillId"] = 1;
                    dr["Language"] = fillDefinition.GetLanguageNameArabic(langData[0].Substring(9));
                    dr["SkillLevel"] = fillDefinition.GetSkillNameArabic(langData[1].Substring(11));
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
        /// <summary>
        /// English twin of GetLanguageArabic.
        /// </summary>
        public DataTable GetLanguageEnglish()
        {
            DataTable dt = new DataTable();
            if (Directory.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Languages"))
            {
                dt.Columns.Add("LanguageSkillId");
                dt.Columns.Add("Language");
                dt.Columns.Add("SkillLevel");

                string[] langFiles = Directory.GetFiles(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Languages");
                foreach (string file in langFiles)
                {
                    string[] langData = File.ReadAllLines(file);
                    DataRow dr = dt.NewRow();
                    dr["LanguageSkillId"] = 1;
                    dr["Language"] = fillDefinition.GetLanguageNameEnglish(langData[0].Substring(9));
                    dr["SkillLevel"] = fillDefinition.GetSkillNameEnglish(langData[1].Substring(11));
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
        /// <summary>
        /// Skill rows with only SkillLevel converted; SkillName is free text and is kept as typed.
        /// </summary>
        public DataTable GetSkillArabic()
        {
            DataTable dt = new DataTable();
            if (Directory.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Skills"))
            {
                dt.Columns.Add("SkillId");
                dt.Columns.Add("SkillName");
                dt.Columns.Add("SkillLevel");

                string[] skillsFiles = Directory.GetFiles(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Skills");
                foreach (string file in skillsFiles)
                {
                    string[] skillsData = File.ReadAllLines(file);
                    DataRow dr = dt.NewRow();
                    dr["SkillId"] = 1;
                    dr["SkillName"] = skillsData[0].Substring(6);
                    dr["SkillLevel"] = fillDefinition.GetSkillNameArabic(skillsData[1].Substring(11));
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
        /// <summary>
        /// English twin of GetSkillArabic.
        /// </summary>
        public DataTable GetSkillEnglish()
        {
            DataTable dt = new DataTable();
            if (Directory.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Skills"))
            {
                dt.Columns.Add("SkillId");
                dt.Columns.Add("SkillName");
                dt.Columns.Add("SkillLevel");

                string[] skillsFiles = Directory.GetFiles(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\Skills");
                foreach (string file in skillsFiles)
                {
                    string[] skillsData = File.ReadAllLines(file);
                    DataRow dr = dt.NewRow();
                    dr["SkillId"] = 1;
                    dr["SkillName"] = skillsData[0].Substring(6);
                    dr["SkillLevel"] = fillDefinition.GetSkillNameEnglish(skillsData[1].Substring(11));
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
        /// <summary>
        /// Same '|' splitting as GetCVRequiredCountry, with each collected piece converted before
        /// it is stored. Text after the final '|' is still dropped.
        /// </summary>
        public DataTable GetCVRequiredCountryArabic()
        {
            DataTable dt = new DataTable();
            if (File.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\JobTarget.qqq"))
            {
                dt.Columns.Add("Country");
                string[] cvData = File.ReadAllLines(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\JobTarget.qqq");
                string countries = cvData[7].Substring(10);
                string cont = string.Empty;
                for (int i = 0; i < countries.Length; i++)
                {
                    if (countries[i] == '|')
                    {
                        DataRow dr;
                        dr = dt.NewRow();
                        // Conversion happens once per emitted piece, so an empty piece from "||"
                        // is passed to GetCountryNameArabic as an empty string.
                        dr["Country"] = fillDefinition.GetCountryNameArabic(cont);
                        dt.Rows.Add(dr);
                        cont = string.Empty;
                    }
                    else
                    {
                        cont = cont + countries[i];
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// English twin of GetCVRequiredCountryArabic; same splitting, with GetCountryNameEnglish
        /// applied to each piece.
        /// </summary>
        public DataTable GetCVRequiredCountryEnglish()
        {
            DataTable dt = new DataTable();
            if (File.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\JobTarget.qqq"))
            {
                dt.Columns.Add("Country");
                string[] cvData = File.ReadAllLines(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\JobTarget.qqq");
                string countries = cvData[7].Substring(10);
                string cont = string.Empty;
                for (int i = 0; i < countries.Length; i++)
                {
                    if (countries[i] == '|')
                    {
                        DataRow dr;
                        dr = dt.NewRow();
                        dr["Country"] = fillDefinition.GetCountryNameEnglish(cont);
                        dt.Rows.Add(dr);
                        cont = string.Empty;
                    }
                    else
                    {
                        cont = cont + countries[i];
                    }
                }
            }
            return dt;
        }
        public DataTable GetCVRequiredIndustryArabic()
        {
            DataTable dt = new DataTable();
            if (File.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\JobTarget.qqq"))
            {
                dt.Columns.Add("SubIndustry");

                string[] cvData = File.ReadAllLines(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\JobTarget.qqq");
                string Industries = cvData[6].Substring(11);
                string cont = string.Empty;
                for (int i = 0; i < Industries.Length; i++)
                {
                    if (Industries[i] == '|')
                    {
                        DataRow dr;
                        dr = dt.NewRow();
                        dr["SubIndustry"] = fillDefinition.GetIndustryNameArabic(cont);
                        dt.Rows.Add(dr);
                        cont = string.Empty;
                    }
                    else
                    {
                        cont = cont + Industries[i];
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// English twin of GetCVRequiredIndustryArabic; a list lacking a trailing '|' loses its
        /// last industry here too.
        /// </summary>
        public DataTable GetCVRequiredIndustryEnglish()
        {
            DataTable dt = new DataTable();
            if (File.Exists(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\JobTarget.qqq"))
            {
                dt.Columns.Add("SubIndustry");

                string[] cvData = File.ReadAllLines(Application.StartupPath + @"\CVBuilderData\" + Program.CvName + @"\JobTarget.qqq");
                string Industries = cvData[6].Substring(11);
                string cont = string.Empty;
                for (int i = 0; i < Industries.Length; i++)
                {
                    if (Industries[i] == '|')
                    {
                        DataRow dr;
                        dr = dt.NewRow();
                        dr["SubIndustry"] = fillDefinition.GetIndustryNameEnglish(cont);
                        dt.Rows.Add(dr);
                        cont = string.Empty;
                    }
                    else
                    {
                        cont = cont + Industries[i];
                    }
                }
            }
            return dt;
        }
        #endregion
    }
}
