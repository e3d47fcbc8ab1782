/*
 * Builds fixed id-and-name lookup tables, each in an Arabic and an English version, and resolves a
 * stored id back to its display name. Every table method creates a new DataTable with two columns,
 * fills it with literal rows and returns it, so nothing is cached and no call depends on another.
 * Each name lookup calls its matching table method, filters it with DataTable.Select on the id
 * column, and reads the name column of the first matching row. A missing id or a failed filter
 * gives an empty string. The two versions of each list share the same ids and column names, so an
 * id saved under one language resolves under the other.
 */
using System.Data;
using CVBuilder.Entities;

namespace CVBuilder.UI.CustomClasses{
    /// <summary>
    /// Has no fields and no constructor, so every instance behaves the same and methods can be
    /// called in any order; each call pays for rebuilding its table from scratch.
    /// </summary>
    class FillDefinitions
    {
        #region Career Level

        /// <summary>
        /// Columns added by name alone get the string data type, so the integer ids below are
        /// converted to text such as "1" when stored. The name lookups depend on this, because they
        /// compare the id column against a quoted string literal.
        /// </summary>
        public DataTable GetCareerLevelArabic()
        {
            DataTable defCareerLevel = new DataTable();
            defCareerLevel.Columns.Add("CareeLevelId");
            defCareerLevel.Columns.Add("arCareeLevelName");

            // Ids go 1, 3, 4, 5, 6 with no row for 2, so GetCareerLevelNameArabic("2") finds no
            // row and returns an empty string.
            defCareerLevel.Rows.Add(1, "طالب مبتدئ");
            defCareerLevel.Rows.Add(3, "متوسط الخبرة");
            defCareerLevel.Rows.Add(4, "ادارة");
            defCareerLevel.Rows.Add(5, "ادارة عليا");
            defCareerLevel.Rows.Add(6, "تنفيذى");
            return defCareerLevel;
        }

        /// <summary>
        /// Uses the same column names as the Arabic table, including the ar-prefixed name column.
        /// Code that reads these columns by name therefore works with either language, and
        /// GetCareerLevelNameEnglish reads "arCareeLevelName" here too.
        /// </summary>
        public DataTable GetCareerLevelEnglish()
        {
            DataTable defCareerLevel = new DataTable();
            defCareerLevel.Columns.Add("CareeLevelId");
            defCareerLevel.Columns.Add("arCareeLevelName");

            // Ids match the Arabic table row for row (1, 3, 4, 5, 6), which lets an id saved in
            // one language display in the other; new levels must be added to both tables with the
            // same id.
            defCareerLevel.Rows.Add(1, "Student");
            defCareerLevel.Rows.Add(3, "Mid Career");
            defCareerLevel.Rows.Add(4, "Mangemment");
            defCareerLevel.Rows.Add(5, "Director");
            defCareerLevel.Rows.Add(6, "Senior");
            return defCareerLevel;
        }

        #endregion

        #region Visa Status

        /// <summary>
        /// Six rows with ids 1 to 6 and no gaps, stored as text because the columns are untyped.
        /// GetVisaStatusNameArabic("6") matches the last row.
        /// </summary>
        public DataTable GetVisaStatusArabic()
        {
            DataTable defVisaStatus = new DataTable();
            defVisaStatus.Columns.Add("VisaStatusId");
            defVisaStatus.Columns.Add("arVisaStatusName");
            // Row order here is display order only; lookups go through Select on the id, so
            // reordering rows does not change what an id resolves to.
            defVisaStatus.Rows.Add(1, "مواطن");
            defVisaStatus.Rows.Add(2, "لا يوجد تأشيرة");
            defVisaStatus.Rows.Add(3, "تأشيرا اقامة قابلة للتحويل");
            defVisaStatus.Rows.Add(4, "تأشيرة اقامة غير قالبه للتحويل");
            defVisaStatus.Rows.Add(5, "تأشيرة طالب");
            defVisaStatus.Rows.Add(6, "تأشيرة زيارة");
            return defVisaStatus;
        }

        /// <summary>
        /// Same ids 1 to 6 and same column names as the Arabic visa table, so a value stored from
        /// either list maps to the same row position in the other.
        /// </summary>
        public DataTable GetVisaStatusEnglish()
        {
            DataTable defVisaStatus = new DataTable();
            defVisaStatus.Columns.Add("VisaStatusId");
            defVisaStatus.Columns.Add("arVisaStatusName");
            defVisaStatus.Rows.Add(1, "Citizen");
            defVisaStatus.Rows.Add(2, "No Visa");
            defVisaStatus.Rows.Add(3, "Residance Visa (transferable)");
            defVisaStatus.Rows.Add(4, "Residance Visa (non transferable)");
            defVisaStatus.Rows.Add(5, "Student Visa");
            defVisaStatus.Rows.Add(6, "Visit Visa");
            return defVisaStatus;
        }

        #endregion

        #region Years Experience

        /// <summary>
        /// Five experience bands with ids 1 to 5; the names are text ranges, so the id is the only
        /// value a caller can compare or sort on.
        /// </summary>
        public DataTable GetYearsExperienceArabic()
        {
            DataTable defYears = new DataTable();
            defYears.Columns.Add("YearsOfExperinceId");
            defYears.Columns.Add("arYearsCount");
            // The id is a band number, not a count of years: id 3 is the third band, and it is
            // stored as the text "3".
            defYears.Rows.Add(1, "سنة واحدة");
            defYears.Rows.Add(2, "1- 3 سنين");
            defYears.Rows.Add(3, "3- 5 سنين");
            defYears.Rows.Add(4, "5 - 10 سنين");
            defYears.Rows.Add(5, "10 فأكثر");
            return defYears;
        }

        /// <summary>
        /// English counterpart with identical ids and column names.
        /// GetYearsExperienceNameEnglish("4") filters on YearsOfExperinceId = '4' and returns the
        /// fourth band's name.
        /// </summary>
        public DataTable GetYearsExperienceEnglish()
        {
            DataTable defYears = new DataTable();
            defYears.Columns.Add("YearsOfExperinceId");
            defYears.Columns.Add("arYearsCount");
            defYears.Rows.Add(1, "1 year");
            defYears.Rows.Add(2, "1-3 years");
            defYears.Rows.Add(3, "3-5 years");
            defYears.Rows.Add(4, "5-10 years");
            defYears.Rows.Add(5, "over 10 years");
            return defYears;
        }

        #endregion

        #region Industry

        /// <summary>
        /// Large sub-industry list whose ids are not contiguous: 14, 26 and 37 have no row, so
        /// looking up any of those ids returns an empty string rather than a neighbouring entry.
        /// </summary>
        public DataTable GetInustryArabic()
        {
            DataTable industryDef = new DataTable();
            industryDef.Columns.Add("SubIndustryId");
            industryDef.Columns.Add("arSubIndustryName");
            // Every row added here must have a partner with the same id in GetInustryEnglish,
            // because a single stored id is resolved against whichever language is active.
            industryDef.Rows.Add(1, "إدارة");
            industryDef.Rows.Add(2, "دعم الأعمال");
            industryDef.Rows.Add(3, "خدمات استشارية");
            industryDef.Rows.Add(4, "لعقود والمشتريات");
            industryDef.Rows.Add(5, "خدمات إدارية ");
            industryDef.Rows.Add(6, "وكالات توظيفية");
            industryDef.Rows.Add(7, "الموارد البشريّة");
            industryDef.Rows.Add(8, "قانون");
            industryDef.Rows.Add(9, "إدارة");
            industryDef.Rows.Add(10, "سكرتارية");
            industryDef.Rows.Add(11, "أمن");
            industryDef.Rows.Add(12, "خدمات إدارية ");
            industryDef.Rows.Add(13, "تسويق عن بعد");
            // Id 15 follows 13 directly; the gap at 14 is carried over unchanged to the English
            // table.
            industryDef.Rows.Add(15, "الترجمة");
            industryDef.Rows.Add(16, "يوتكنولوجي");
            industryDef.Rows.Add(17, "صحة عامة/ممارس/فني");
            industryDef.Rows.Add(18, "صحة عامة/غير ذلك");
            industryDef.Rows.Add(19, "المختبرات و التحكم بالجوده");
            industryDef.Rows.Add(20, "طب/استشفاء");
            industryDef.Rows.Add(21, "تمريض");
            industryDef.Rows.Add(22, "أدوية");
            industryDef.Rows.Add(23, "علوم");
            industryDef.Rows.Add(24, "محاسبة ومراجعة");
            industryDef.Rows.Add(25, "بنوك");
            industryDef.Rows.Add(27, "مال واقتصاد");
            industryDef.Rows.Add(28, "خدمات مالية");
            industryDef.Rows.Add(29, "تأمين");
            industryDef.Rows.Add(30, "تعبئة الغاز السائل");
            industryDef.Rows.Add(31, "توزيع الغاز الطبيعي");
            industryDef.Rows.Add(32, "بترول");
            industryDef.Rows.Add(33, "بتروكيماويات ");
            industryDef.Rows.Add(34, "زراعة/صيد");
            industryDef.Rows.Add(35, "صناعة");
            industryDef.Rows.Add(36, "تثبيت/صيانة/تصليح");
            industryDef.Rows.Add(38, "تصنيع");
            industryDef.Rows.Add(39, "صناعة وإنتاج");
            industryDef.Rows.Add(40, "ميكانيكا");
            industryDef.Rows.Add(41, "تعدين");
            industryDef.Rows.Add(42, "مواصفات السلامة والبيئة");
            industryDef.Rows.Add(43, "تقنية وصيانة");
            industryDef.Rows.Add(44, "غزل و نسيج");
            industryDef.Rows.Add(45, "هندسة");
            industryDef.Rows.Add(46, "تخطيط");
            industryDef.Rows.Add(47, "عسكرية");
            industryDef.Rows.Add(48, "القطاع الحكومي");
            industryDef.Rows.Add(49, "كومبيوتر/هاردوير");
            industryDef.Rows.Add(50, "كومبيوتر/سوفت وير");
            industryDef.Rows.Add(51, "تكنولوجيا المعلومات");
            industryDef.Rows.Add(52, "إنترنت");
            industryDef.Rows.Add(53, "اتصالات اللاسلكية");
            industryDef.Rows.Add(54, "إعلان");
            industryDef.Rows.Add(55, "تصميم أزياء");
            industryDef.Rows.Add(56, "سيارات");
            industryDef.Rows.Add(57, "نقل");
            industryDef.Rows.Add(58, "مبيعات");
            industryDef.Rows.Add(59, "تسويق");
            return industryDef;
        }

        /// <summary>
        /// Same id set as the Arabic industry table (1 to 59 without 14, 26 and 37) and the same
        /// ar-prefixed column names.
        /// </summary>
        public DataTable GetInustryEnglish()
        {
            DataTable industryDef = new DataTable();
            industryDef.Columns.Add("SubIndustryId");
            industryDef.Columns.Add("arSubIndustryName");

            industryDef.Rows.Add(1, "Administration");
            industryDef.Rows.Add(2, "Business Support");
            industryDef.Rows.Add(3, "Consulting Services");
            industryDef.Rows.Add(4, "Contracts/Purchasing");
            industryDef.Rows.Add(5, "Customer Service");
            industryDef.Rows.Add(6, "Employment Placement Agencies");
            industryDef.Rows.Add(7, "Human Resources");
            industryDef.Rows.Add(8, "Legal");
            industryDef.Rows.Add(9, "Management");
            industryDef.Rows.Add(10, "Secretarial");
            industryDef.Rows.Add(11, "Security");
            industryDef.Rows.Add(12, "Support Services");
            industryDef.Rows.Add(13, "Telemarketing");
            // Translation is id 15 in both tables; matching the ids, not the row positions, is
            // what keeps the two languages aligned.
            industryDef.Rows.Add(15, "Translation");
            industryDef.Rows.Add(16, "Biotechnology");
            industryDef.Rows.Add(17, "Healthcare, Practitioner and Technician");
            industryDef.Rows.Add(18, "Healthcare, other");
            industryDef.Rows.Add(19, "Laboratory");
            industryDef.Rows.Add(20, "Medical/Hospital");
            industryDef.Rows.Add(21, "Nursing");
            industryDef.Rows.Add(22, "Pharmaceutical");
            industryDef.Rows.Add(23, "Science");
            industryDef.Rows.Add(24, "Accounting/Auditing");
            industryDef.Rows.Add(25, "Banking");
            industryDef.Rows.Add(27, "Finance/Economics");
            industryDef.Rows.Add(28, "Financial Services");
            industryDef.Rows.Add(29, "Insurance");
            industryDef.Rows.Add(30, "LPG Bottling");
            industryDef.Rows.Add(31, "Natural Gas Distribution");
            industryDef.Rows.Add(32, "Oil/Petroleum");
            industryDef.Rows.Add(33, "Petrochemicals");
            industryDef.Rows.Add(34, "Agriculture/Forestry/Fishing");
            industryDef.Rows.Add(35, "Industrial");
            industryDef.Rows.Add(36, "Installation, Maintenance, and Repair ");
            industryDef.Rows.Add(38, "Manufacturing");
            industryDef.Rows.Add(39, "Manufacturing and Production");
            industryDef.Rows.Add(40, "Mechanical");
            industryDef.Rows.Add(41, "Mining");
            industryDef.Rows.Add(42, "Safety/Environment");
            industryDef.Rows.Add(43, "Technical/Maintenance");
            industryDef.Rows.Add(44, "Textiles");
            industryDef.Rows.Add(45, "Engineering");
            industryDef.Rows.Add(46, "Planning");
            industryDef.Rows.Add(47, "Military");
            industryDef.Rows.Add(48, "Government Sector");
            industryDef.Rows.Add(49, "Computer/Hardware");
            industryDef.Rows.Add(50, "Computer/Software");
            industryDef.Rows.Add(51, "Information Technology");
            industryDef.Rows.Add(52, "Internet/E-commerce");
            industryDef.Rows.Add(53, "Telecommunications");
            industryDef.Rows.Add(54, "Advertising");
            industryDef.Rows.Add(55, "Fashion Design");
            industryDef.Rows.Add(56, "Automotive");
            industryDef.Rows.Add(57, "Transportation");
            industryDef.Rows.Add(58, "Sales");
            industryDef.Rows.Add(59, "Marketing");
            return industryDef;
        }

        #endregion

        #region EmploymentStatus
        /// <summary>
        /// Two rows only, ids 1 and 2. Any other id, including "0", resolves to an empty string in
        /// GetEmploymentStatusNameArabic.
        /// </summary>
        public DataTable GetEmploymentStatusArabic()
        {
            DataTable employementStatus = new DataTable();
            employementStatus.Columns.Add("EmploymentStatusId");
            employementStatus.Columns.Add("arEmploymentStatusName");

            employementStatus.Rows.Add(1, "دوام كلى");
            employementStatus.Rows.Add(2, "دوام جزئى");
            return employementStatus;
        }

        /// <summary>
        /// Mirrors the Arabic employment table: id 1 is "Full Time" and id 2 is "Part Time", with
        /// the shared ar-prefixed name column.
        /// </summary>
        public DataTable GetEmploymentStatusEnglish()
        {
            DataTable employementStatus = new DataTable();
            employementStatus.Columns.Add("EmploymentStatusId");
            employementStatus.Columns.Add("arEmploymentStatusName");

            employementStatus.Rows.Add(1, "Full Time");
            employementStatus.Rows.Add(2, "Part Time");
            return employementStatus;
        }

        /// <summary>
        /// Notice periods ordered from shortest to longest under ids 1 to 5, so a larger id means a
        /// later start.
        /// </summary>
        public DataTable GetPeriodToWorkArabic()
        {
            DataTable periods = new DataTable();
            periods.Columns.Add("PeriodToWorkId");
            periods.Columns.Add("arPeriodToWorkName");

            periods.Rows.Add(1, "حالا");
            periods.Rows.Add(2, "شهر فأقل");
            periods.Rows.Add(3, "3 شهور فأقل");
            periods.Rows.Add(4, "6 شهور فأقل");
            periods.Rows.Add(5, "أكثر من 6 شهور");
            return periods;
        }

        /// <summary>
        /// Same five ids as the Arabic periods table. GetPeriodToWorkNameEnglish("2") returns "1
        /// Month or Less".
        /// </summary>
        public DataTable GetPeriodToWorkEnglish()
        {
            DataTable periods = new DataTable();
            periods.Columns.Add("PeriodToWorkId");
            periods.Columns.Add("arPeriodToWorkName");

            periods.Rows.Add(1, "immediately");
            periods.Rows.Add(2, "1 Month or Less");
            periods.Rows.Add(3, "3 Months or Less");
            periods.Rows.Add(4, "6 Months or Less");
            periods.Rows.Add(5, "More Than 6 Months");
            return periods;
        }

        #endregion

        #region EducationDegree

        /// <summary>
        /// Degrees ranked 1 to 5 from lowest to highest, with a placeholder row at id 0 in front of
        /// them.
        /// </summary>
        public DataTable GetDegreeArabic()
        {
            DataTable education = new DataTable();
            education.Columns.Add("EducationDegreeId");
            education.Columns.Add("arDegreeName");

            // Row 0 holds prompt text rather than a real degree. A lookup of "0" therefore returns
            // that prompt text, not an empty string.
            education.Rows.Add(0, "اختر");
            education.Rows.Add(1, "ثانوية");
            education.Rows.Add(2, "دبلوم");
            education.Rows.Add(3, "بكالوريوس");
            education.Rows.Add(4, "ماجستير");
            education.Rows.Add(5, "دكتوراه");
            return education;
        }

        /// <summary>
        /// English degree table with the same ids 0 to 5; the placeholder at 0 keeps the two tables
        /// the same length.
        /// </summary>
        public DataTable GetDegreeEnglish()
        {
            DataTable education = new DataTable();
            education.Columns.Add("EducationDegreeId");
            education.Columns.Add("arDegreeName");

            // The prompt row is added first, so code that takes rows by position sees it at index
            // 0.
            education.Rows.Add(0, "Select");
            education.Rows.Add(1, "High School");
            education.Rows.Add(2, "Certification/diploma");
            education.Rows.Add(3, "Bachelor's degree/higher diploma");
            education.Rows.Add(4, "Master's degree");
            education.Rows.Add(5, "Doctorate");
            return education;
        }
        #endregion

        #region Munth

        /// <summary>
        /// Month names keyed by calendar number 1 to 12, stored as text; the MonthNo and MonthName
        /// columns have no ar prefix, unlike most other tables.
        /// </summary>
        public DataTable GetMonthArabic()
        {
            DataTable month = new DataTable();
            month.Columns.Add("MonthNo");
            month.Columns.Add("MonthName");

            // Id 0 is a prompt entry added before January, so real months sit at row index 1 to
            // 12, matching their month number.
            month.Rows.Add(0,"شهر");
            month.Rows.Add(1, "يناير");
            month.Rows.Add(2, "فبراير");
            month.Rows.Add(3, "مارس");
            month.Rows.Add(4, "ابريل");
            month.Rows.Add(5, "مايو");
            month.Rows.Add(6, "يونيه");
            month.Rows.Add(7, "يوليو");
            month.Rows.Add(8, "اغسطس");
            month.Rows.Add(9, "سبتمبر");
            month.Rows.Add(10, "اكتوبر");
            month.Rows.Add(11, "نوفمبر");
            month.Rows.Add(12, "ديسمر");
            return month;
        }

        /// <summary>
        /// Same column names and ids 0 to 12 as the Arabic month table. No name lookup in this
        /// class reads either month table.
        /// </summary>
        public DataTable GetMonthEnglish()
        {
            DataTable month = new DataTable();
            month.Columns.Add("MonthNo");
            month.Columns.Add("MonthName");

            month.Rows.Add(0, "Month");
            month.Rows.Add(1, "January");
            month.Rows.Add(2, "February");
            month.Rows.Add(3, "March");
            month.Rows.Add(4, "April");
            month.Rows.Add(5, "May");
            month.Rows.Add(6, "June");
            month.Rows.Add(7, "July");
            month.Rows.Add(8, "August");
            month.Rows.Add(9, "September");
            month.Rows.Add(10, "October");
            month.Rows.Add(11, "November");
            month.Rows.Add(12, "December");
            return month;
        }

        #endregion

        #region Language

        /// <summary>
        /// Ids are passed as string literals here rather than integers, but the result is the same,
        /// because the untyped columns store every value as text.
        /// </summary>
        public DataTable GetLanguageArabic()
        {
            DataTable language = new DataTable();
            language.Columns.Add("LanguageId");
            language.Columns.Add("arLanguageName");
            // Language ids 1 to 4 are the whole set; GetLanguageNameArabic returns an empty string
            // for any other id.
            language.Rows.Add("1", "العربية");
            language.Rows.Add("2", "الانجليزية");
            language.Rows.Add("3", "الفرنسية");
            language.Rows.Add("4", "الايطالية");
            return language;
        }

        /// <summary>
        /// English language table with the same string ids and the same ar-prefixed name column as
        /// the Arabic one.
        /// </summary>
        public DataTable GetLanguageEnglish()
        {
            DataTable language = new DataTable();
            language.Columns.Add("LanguageId");
            language.Columns.Add("arLanguageName");
            language.Rows.Add("1", "Arabic");
            language.Rows.Add("2", "English");
            language.Rows.Add("3", "Frensh");
            language.Rows.Add("4", "Italy");
            return language;
        }

        #endregion

        #region Skill
        /// <summary>
        /// Three skill levels ranked 1 (lowest) to 3 (highest).
        /// </summary>
        public DataTable GetSkillArabic()
        {
            DataTable skill = new DataTable();
            skill.Columns.Add("SkillLevelId");
            skill.Columns.Add("arSkillLevelName");
            skill.Rows.Add(1, "مبتدئ");
            skill.Rows.Add(2, "متوسط");
            skill.Rows.Add(3, "خبير");

            return skill;
        }
        /// <summary>
        /// Same ids and column names as the Arabic skill table. GetSkillNameEnglish("3") returns
        /// "Expert".
        /// </summary>
        public DataTable GetSkillEnglish()
        {
            DataTable skill = new DataTable();
            skill.Columns.Add("SkillLevelId");
            skill.Columns.Add("arSkillLevelName");
            skill.Rows.Add(1, "Beginner");
            skill.Rows.Add(2, "Intermediate");
            skill.Rows.Add(3, "Expert");

            return skill;
        }
        #endregion
        #region Gender

        /// <summary>
        /// Only two rows, with id 1 added before id 0, so the row order is the reverse of the
        /// numeric order.
        /// </summary>
        public DataTable GetGenderArabic()
        {
            DataTable gender = new DataTable();
            gender.Columns.Add("GenderId");
            gender.Columns.Add("GenderName");
            // The id 1 row comes first, so any consumer that picks the first row by default gets
            // id 1, not 0.
            gender.Rows.Add(1,"أنثى");
            gender.Rows.Add(0, "ذكر");
            return gender;
        }

        /// <summary>
        /// Same reversed order as the Arabic table: "Female" (1) comes first and "Male" (0) second.
        /// GetGenderNameEnglish("0") still returns "Male", because Select matches on the id value,
        /// not on the row position.
        /// </summary>
        public DataTable GetGenderEnglish()
        {
            DataTable gender = new DataTable();
            gender.Columns.Add("GenderId");
            gender.Columns.Add("GenderName");
            gender.Rows.Add(1, "Female");
            gender.Rows.Add(0, "Male");
            return gender;
        }

        #endregion

        #region Drive License
        /// <summary>
        /// Three states: 0 for not specified, 1 for having a licence and 2 for not having one, so 0
        /// is distinct from an explicit "no".
        /// </summary>
        public DataTable GetDriveLicenseArabic()
        {
            DataTable license = new DataTable();
            license.Columns.Add("DriveLicenseId");
            license.Columns.Add("DriveLicenseName");
            // Row 0 means no answer was given; it is a real row, so it shows up in the list rather
            // than being left blank.
            license.Rows.Add(0, "غير محدد");
            license.Rows.Add(1, "حاصل على رخصة قيادة");
            license.Rows.Add(2, "لاأمتلك رخصة قيادة");
            return license;
        }

        /// <summary>
        /// English licence table with ids 0 to 2 matching the Arabic rows. No name lookup in this
        /// class reads this table.
        /// </summary>
        public DataTable GetDriveLicenseEnglish()
        {
            DataTable license = new DataTable();
            license.Columns.Add("DriveLicenseId");
            license.Columns.Add("DriveLicenseName");
            license.Rows.Add(0, "Un Specified");
            license.Rows.Add(1, "Yes I Have");
            license.Rows.Add(2, "No I Dont");
            return license;
        }

        #endregion
        #region Getters
        /// <summary>
        /// Rebuilds the full country table on every call, then builds the filter CountryId =
        /// '&lt;id&gt;'. Select returns an empty array when nothing matches, so indexing [0] throws
        /// and the catch turns that into an empty string. Example: "3" matches the first row, but
        /// "03" and " 3" do not, because the column holds text and is compared as text.
        /// </summary>
        public string GetCountryNameArabic(string countryId)
        {
            try
            {
                // The quotes around the id are needed because the column is a string column; an id
                // whose text breaks the filter syntax makes Select throw, and that throw also ends
                // in the empty-string return.
                return GetCountryArabic().Select("CountryId = '"+countryId+"'")[0]["arCountryName"].ToString();
            }
            catch { return "";}
        }
        /// <summary>
        /// Same path as the Arabic version against the English table. Ids "1" and "2" have no
        /// country row, so they return an empty string, just like an unknown id.
        /// </summary>
        public string GetCountryNameEnglish(string countryId)
        {
            try
            {
                return GetCountryEnglish().Select("CountryId = '" + countryId + "'")[0]["arCountryName"].ToString();
            }
            catch { return ""; }
        }
        /// <summary>
        /// A null id concatenates as an empty string, giving the filter CareeLevelId = '', which
        /// matches no row and returns an empty string without any null check.
        /// </summary>
        public string GetCareerLevelNameArabic(string careerLevelId)
        {
            try
            {
                return GetCareerLevelArabic().Select("CareeLevelId = '" + careerLevelId + "'")[0]["arCareeLevelName"].ToString();
            }
            catch { return ""; }
        }
        /// <summary>
        /// Example: "5" builds CareeLevelId = '5', matches the fifth row added to
        /// GetCareerLevelEnglish and returns its arCareeLevelName value. "2" returns an empty
        /// string because that table has no id 2.
        /// </summary>
        public string GetCareerLevelNameEnglish(string careerLevelId)
        {
            try
            {
                return GetCareerLevelEnglish().Select("CareeLevelId = '" + careerLevelId + "'")[0]["arCareeLevelName"].ToString();
            }
            catch { return ""; }
        }
        /// <summary>
        /// "0" matches the placeholder row, so this returns the prompt text rather than an empty
        /// string; only ids outside 0 to 5 give an empty string.
        /// </summary>
        public string GetDegreeNameArabic(string degreeId)
        {
            try
            {
                return GetDegreeArabic().Select("EducationDegreeId = '" + degreeId + "'")[0]["arDegreeName"].ToString();
            }
            catch { return ""; }
        }

        /// <summary>
        /// Takes only the first match. Degree ids are unique, so the result is fixed, but if a
        /// duplicate id were added, the earlier row would win.
        /// </summary>
        public string GetDegreeNameEnglish(string degreeId)
        {
            try
            {
                return GetDegreeEnglish().Select("EducationDegreeId = '" + degreeId + "'")[0]["arDegreeName"].ToString();
            }
            catch { return ""; }
        }

        /// <summary>
        /// Valid ids are "1" and "2" only. The catch handles any exception type, so this method
        /// never throws to its caller.
        /// </summary>
        public string GetEmploymentStatusNameArabic(string employmentId)
        {
            try
            {
                return GetEmploymentStatusArabic().Select("EmploymentStatusId = '" + employmentId + "'")[0]["arEmploymentStatusName"].ToString();
            }
            catch { return ""; }
        }
        /// <summary>
        /// English counterpart; because both tables use the same id and column names, the same id
        /// string gives the matching full-time or part-time name.
        /// </summary>
        public string GetEmploymentStatusNameEnglish(string employmentId)
        {
            try
            {
                return GetEmploymentStatusEnglish().Select("EmploymentStatusId = '" + employmentId + "'")[0]["arEmploymentStatusName"].ToString();
            }
            catch { return ""; }
        }
        /// <summary>
        /// Lookup goes by the GenderId value, so the reversed row order in GetGenderArabic has no
        /// effect: "1" and "0" each resolve to their own row.
        /// </summary>
        public string GetGenderNameArabic(string genderId)
        {
            try
            {
                // Reads the GenderName column, which has no ar prefix, unlike most of the other
                // lookups.
                return GetGenderArabic().Select("GenderId = '" + genderId + "'")[0]["GenderName"].ToString();
            }
            catch { return ""; }
        }
        /// <summary>
        /// Example: "1" builds GenderId = '1' and returns "Female". A boolean-style "True" or
        /// "False" matches nothing and returns an empty string.
        /// </summary>
        public string GetGenderNameEnglish(string genderId)
        {
            try
            {
                return GetGenderEnglish().Select("GenderId = '" + genderId + "'")[0]["GenderName"].ToString();
            }
            catch { return ""; }
        }
        /// <summary>
        /// Ids "1" to "6" resolve; anything else, including null, falls through to the empty-string
        /// return.
        /// </summary>
        public string GetVisaStatusNameArabic(string visaId)
        {
            try
            {
                return GetVisaStatusArabic().Select("VisaStatusId = '" + visaId + "'")[0]["arVisaStatusName"].ToString();
            }
            catch { return ""; }
        }
        /// <summary>
        /// Example: "3" returns "Residance Visa (transferable)" from the English table's
        /// arVisaStatusName column.
        /// </summary>
        public string GetVisaStatusNameEnglish(string visaId)
        {
            try
            {
                return GetVisaStatusEnglish().Select("VisaStatusId = '" + visaId + "'")[0]["arVisaStatusName"].ToString();
            }
            catch { return ""; }
        }
        /// <summary>
        /// Builds the 56-row industry table for a single lookup on every call. Ids 14, 26 and 37,
        /// like any other id with no row, throw on [0] and return an empty string.
        /// </summary>
        public string GetIndustryNameArabic(string industryId)
        {
            try
            {
                return GetInustryArabic().Select("SubIndustryId = '" + industryId + "'")[0]["arSubIndustryName"].ToString();
            }
            catch { return ""; }
        }
        /// <summary>
        /// Reads the ar-prefixed name column from the English table, because both industry tables
        /// share column names. "15" returns "Translation".
        /// </summary>
        public string GetIndustryNameEnglish(string industryId)
        {
            try
            {
                return GetInustryEnglish().Select("SubIndustryId = '" + industryId + "'")[0]["arSubIndustryName"].ToString();
            }
            catch { return ""; }
        }
        /// <summary>
        /// The id is a band number, not a count of years. "1" returns the first band and "6"
        /// returns an empty string.
        /// </summary>
        public string GetYearsExperienceNameArabic(string YearsExperienceId)
        {
            try
            {
                return GetYearsExperienceArabic().Select("YearsOfExperinceId = '" + YearsExperienceId + "'")[0]["arYearsCount"].ToString();
            }
            catch { return ""; }
        }
        /// <summary>
        /// English band lookup; the parameter name starts with an upper-case letter, but it is used
        /// the same way as the other id parameters.
        /// </summary>
        public string GetYearsExperienceNameEnglish(string YearsExperienceId)
        {
            try
            {
                return GetYearsExperienceEnglish().Select("YearsOfExperinceId = '" + YearsExperienceId + "'")[0]["arYearsCount"].ToString();
            }
            catch { return ""; }
        }

        /// <summary>
        /// Language ids were stored from string literals, and the other tables from integers; both
        /// end up as the same text, so the quoted filter works the same way here.
        /// </summary>
        public string GetLanguageNameArabic(string languageId)
        {
            try
            {
                return GetLanguageArabic().Select("LanguageId = '" + languageId + "'")[0]["arLanguageName"].ToString();
            }
            catch { return ""; }
        }
        /// <summary>
        /// Example: "2" builds LanguageId = '2' and returns "English"; ids beyond 4 return an empty
        /// string.
        /// </summary>
        public string GetLanguageNameEnglish(string languageId)
        {
            try
            {
                return GetLanguageEnglish().Select("LanguageId = '" + languageId + "'")[0]["arLanguageName"].ToString();
            }
            catch { return ""; }
        }
        /// <summary>
        /// Valid ids are "1" to "5"; the resulting text is a notice-period label and is not parsed
        /// back into a duration anywhere in this class.
        /// </summary>
        public string GetPeriodToWorkNameArabic(string periodId)
        {
            try
            {
                return GetPeriodToWorkArabic().Select("PeriodToWorkId = '" + periodId + "'")[0]["arPeriodToWorkName"].ToString();
            }
            catch { return ""; }
        }
        /// <summary>
        /// English counterpart; "1" returns "immediately", the first row of GetPeriodToWorkEnglish.
        /// </summary>
        public string GetPeriodToWorkNameEnglish(string periodId)
        {
            try
            {
                return GetPeriodToWorkEnglish().Select("PeriodToWorkId = '" + periodId + "'")[0]["arPeriodToWorkName"].ToString();
            }
            catch { return ""; }
        }
        /// <summary>
        /// Valid ids are "1" to "3". A failed match and a failed filter both return an empty
        /// string, so callers cannot tell the two apart.
        /// </summary>
        public string GetSkillNameArabic(string skillId)
        {
            try
            {
                return GetSkillArabic().Select("SkillLevelId = '" + skillId + "'")[0]["arSkillLevelName"].ToString();
            }
            catch { return ""; }
        }
        /// <summary>
        /// Example: "2" builds SkillLevelId = '2' and returns "Intermediate" from the English skill
        /// table.
        /// </summary>
        public string GetSkillNameEnglish(string skillId)
        {
            try
            {
                return GetSkillEnglish().Select("SkillLevelId = '" + skillId + "'")[0]["arSkillLevelName"].ToString();
            }
            catch { return ""; }
        }
        #endregion

        #region Countries
        /// <summary>
        /// Country ids start at 3, and 43 and 46 are skipped; ids are added as strings, but they
        /// would end up as text either way because the columns are untyped.
        /// </summary>
        public DataTable GetCountryArabic()
        {
            DataTable country = new DataTable();
            country.Columns.Add("CountryId");
            country.Columns.Add("arCountryName");

            // Rows are listed in id order, which also sets the order any consumer of the returned
            // table sees; lookups ignore that order because they filter by id.
            country.Rows.Add("3", "مصر");
            country.Rows.Add("4", "السعودية ");
            country.Rows.Add("5", "الامارات");
            country.Rows.Add("6", "الكويت");
            country.Rows.Add("7", "الأردن");
            country.Rows.Add("8", "قطر");
            country.Rows.Add("9", "سوريا");
            country.Rows.Add("10", "عمان");
            country.Rows.Add("11", "اليمن");
            country.Rows.Add("12", "ليبيا");
            country.Rows.Add("13", "البحرين");
            country.Rows.Add("14", "لبنان");
            country.Rows.Add("15", "السودان");
            country.Rows.Add("16", "العراق");
            country.Rows.Add("17", "تونس");
            country.Rows.Add("18", "فلسطين");
            country.Rows.Add("19", "أمريكا");
            country.Rows.Add("20", "ايطاليا");
            country.Rows.Add("21", "استراليا");
            country.Rows.Add("22", "المغرب");
            country.Rows.Add("23", "ايران");
            country.Rows.Add("24", "جنوب افريقيا");
            country.Rows.Add("25", "البانيا");
            country.Rows.Add("26", "الجيرية");
            country.Rows.Add("27", "الأرجنيت");
            country.Rows.Add("28", "أستراليا");
            country.Rows.Add("29", "البرازيل");
            country.Rows.Add("30", "الكاميرون");
            country.Rows.Add("31", "كندا");
            country.Rows.Add("32", "شيل");
            country.Rows.Add("33", "الصين");
            country.Rows.Add("34", "كوبا");
            country.Rows.Add("35", "اكوادور");
            country.Rows.Add("36", "استونيا");
            country.Rows.Add("37", "اسيوبيا");
            country.Rows.Add("38", "فيجى");
            country.Rows.Add("39", "فينلاند");
            country.Rows.Add("40", "فرنسا");
            country.Rows.Add("41", "المانيا");
            country.Rows.Add("42", "غانا");
            country.Rows.Add("44", "الهند");
            country.Rows.Add("45", "اندونيسيا");
            country.Rows.Add("47", "اليابان");
            country.Rows.Add("48", "كازاخستان");
            country.Rows.Add("49", "كينيا");
            country.Rows.Add("50", "كوريا");
            country.Rows.Add("51", "موالى");
            country.Rows.Add("52", "المكسيك");
            country.Rows.Add("53", "نيوزلاند");
            country.Rows.Add("54", "باراغواي");
            country.Rows.Add("55", "رومانيا");
            country.Rows.Add("56", "روسيا");
            country.Rows.Add("57", "سان مارينو");
            country.Rows.Add("58", "سنغافورة");
            country.Rows.Add("59", "اسبانيا");
            country.Rows.Add("60", "السويد");
            country.Rows.Add("61", "تايوان");
            country.Rows.Add("62", "تايلاند");
            country.Rows.Add("63", "تركيا");
            country.Rows.Add("64", "المملكة المتحدة");
            country.Rows.Add("65", "زامبيا");
            country.Rows.Add("66", "زيمباوبى");
            country.Rows.Add("67", "أرمينيا");
            country.Rows.Add("68", "أفغانستان");
            country.Rows.Add("69", "أورغواي");
            country.Rows.Add("70", "أيرلندا");
            country.Rows.Add("71", "أيسلندا");
            country.Rows.Add("72", "إريتريا");
            country.Rows.Add("73", "إندونيسيا");
            country.Rows.Add("74", "ازيربيجان");
            country.Rows.Add("75", "البرتغال");
            country.Rows.Add("76", "البوسنةوالهرسك");
            country.Rows.Add("77", "التونجو");
            country.Rows.Add("78", "الدانمارك");
            country.Rows.Add("79", "السلفادور");
            country.Rows.Add("80", "السنغال");
            country.Rows.Add("81", "الصحراء الغربية");
            country.Rows.Add("82", "الصومال");
            country.Rows.Add("83", "الغابون");
            country.Rows.Add("84", "الفاتيكان");
            country.Rows.Add("85", "الكونغو");
            country.Rows.Add("86", "المالديف");
            country.Rows.Add("87", "المجر");
            country.Rows.Add("88", "النرويج");
            country.Rows.Add("89", "النيجر");
            // Each id here must keep the same id in GetCountryEnglish, because the lookup methods
            // resolve one stored id against either table.
            country.Rows.Add("90", "الهند");
            country.Rows.Add("91", "الولايات المتحدة");
            country.Rows.Add("92", "اليونان");
            country.Rows.Add("93", "انغولا");
            country.Rows.Add("94", "اوزبيكستان");
            country.Rows.Add("95", "اوغندا");
            country.Rows.Add("96", "اوكرانيا");
            country.Rows.Add("97", "بابوا غينيا الجديدة");
            country.Rows.Add("98", "باكستان");
            country.Rows.Add("99", "بربادوس");
            country.Rows.Add("100", "بروناي دار السلام");
            country.Rows.Add("101", "بريطانيا العظمى");
            country.Rows.Add("102", "بلجيكا");
            country.Rows.Add("103", "بلغاريا");
            country.Rows.Add("104", "بنجلاديش");
            country.Rows.Add("105", "بنما");
            country.Rows.Add("106", "بوتان");
            country.Rows.Add("107", "بوتسوانا");
            country.Rows.Add("108", "بورتوريكو");
            country.Rows.Add("109", "بوركينا فاسو");
            country.Rows.Add("110", "بوروندى");
            country.Rows.Add("111", "بولا ندا");
            country.Rows.Add("112", "بوليفيا");
            country.Rows.Add("113", "بيرو");
            country.Rows.Add("114", "بيلاروسيا");
            country.Rows.Add("115", "بيليز");
            country.Rows.Add("116", "بينين");
            country.Rows.Add("117", "تاجاكستان");
            country.Rows.Add("118", "تركمينستان");
            country.Rows.Add("119", "ترينيداد وتوباغو");
            country.Rows.Add("120", "تشاد");
            country.Rows.Add("121", "تنزانيا");
            country.Rows.Add("122", "توغو");
            country.Rows.Add("123", "توفالو");
            country.Rows.Add("124", "تيمورالشرقية");
            country.Rows.Add("125", "جامايكا");
            country.Rows.Add("126", "جرينادا");
            country.Rows.Add("127", "جزر الباهاماس");
            country.Rows.Add("128", "جزر الفليبين");
            country.Rows.Add("129", "جزر القمر");
            country.Rows.Add("130", "جزر سيمان");
            country.Rows.Add("131", "جزر مارشال");
            country.Rows.Add("132", "جمهورية سلوفاكيا");
            country.Rows.Add("133", "جمهوريةأفريقياالوسطى");
            country.Rows.Add("134", "جمهوريةالتشيك");
            country.Rows.Add("135", "جمهوريةالدومينيكان");
            country.Rows.Add("136", "جو رجيا");
            country.Rows.Add("137", "جواتيمالا");
            country.Rows.Add("138", "جيبوتى");
            country.Rows.Add("139", "رواندا");
            country.Rows.Add("140", "زائير");
            country.Rows.Add("141", "ساحل العاج");
            country.Rows.Add("142", "سامواالأمريكية");
            country.Rows.Add("143", "سريلانكا");
            country.Rows.Add("144", "سلوفينيا");
            country.Rows.Add("145", "سوازيلاند");
            country.Rows.Add("146", "سورينام");
            country.Rows.Add("147", "سويسرا");
            country.Rows.Add("148", "سيراليون");
            country.Rows.Add("149", "سيشيل");
            country.Rows.Add("150", "غامبيا");
            country.Rows.Add("151", "غويان");
            country.Rows.Add("152", "غير ذلك");
            country.Rows.Add("153", "غينيا");
            country.Rows.Add("154", "غينيا الاستواءيه");
            country.Rows.Add("155", "فنزويلا");
            country.Rows.Add("156", "فييتنام");
            country.Rows.Add("157", "قبرص");
            country.Rows.Add("158", "كرواتيا");
            country.Rows.Add("159", "كمبوديا");
            country.Rows.Add("160", "كوريا الشمالية");
            country.Rows.Add("161", "كوستاريكا");
            country.Rows.Add("162", "كولومبيا");
            country.Rows.Add("163", "كيرجستان");
            country.Rows.Add("164", "لاتفيا");
            country.Rows.Add("165", "لاوس");
            country.Rows.Add("166", "لوكسمبورج");
            country.Rows.Add("167", "ليبريا");
            country.Rows.Add("168", "ليتوانيا");
            country.Rows.Add("169", "ليسوتو");
            country.Rows.Add("170", "ما كاو");
            country.Rows.Add("171", "مالطا");
            country.Rows.Add("172", "مالى");
            country.Rows.Add("173", "ماليزيا");
            country.Rows.Add("174", "مدغشقر");
            country.Rows.Add("175", "مقدونيا");
            country.Rows.Add("176", "منغوليا");
            country.Rows.Add("177", "موريتانيا");
            country.Rows.Add("178", "موريشيوس");
            country.Rows.Add("179", "موزمبيق");
            country.Rows.Add("180", "مولدوفا");
            country.Rows.Add("181", "موناكو");
            country.Rows.Add("182", "ميانمار");
            country.Rows.Add("183", "ناميبيا");
            country.Rows.Add("184", "نيبال");
            country.Rows.Add("185", "نيجيريا");
            country.Rows.Add("186", "نيكاراجوا");
            country.Rows.Add("187", "هاييتي");
            country.Rows.Add("188", "هندوراس");
            country.Rows.Add("189", "هولانده انتيلاس");
            country.Rows.Add("190", "هولندا");
            country.Rows.Add("191", "هونج كونج");
            country.Rows.Add("192", "يوغوسلافيا");    
            return country;
        }
        /// <summary>
        /// English country table with the same ids and the same ar-prefixed name column as
        /// GetCountryArabic, so GetCountryNameEnglish reads "arCountryName" from it.
        /// </summary>
        public DataTable GetCountryEnglish()
        {
            DataTable country = new DataTable();
            country.Columns.Add("CountryId");
            country.Columns.Add("arCountryName");

            // Id "3" is the first row, just as in the Arabic table; ids 1 and 2 have no row in
            // either language.
            country.Rows.Add("3", "Egypt");
            country.Rows.Add("4", "Saudi Arabia");
            country.Rows.Add("5", "United Arab Emirates");
            country.Rows.Add("6", "Kuwait");
            country.Rows.Add("7", "Jordan");
            country.Rows.Add("8", "Qatar");
            country.Rows.Add("9", "Syria");
            country.Rows.Add("10", "Oman");
            country.Rows.Add("11", "Yemen");
            country.Rows.Add("12", "Libya");
            country.Rows.Add("13", "Bahrain");
            country.Rows.Add("14", "Lebanon");
            country.Rows.Add("15", "Sudan");
            country.Rows.Add("16", "Iraq");
            country.Rows.Add("17", "Tunisia");
            country.Rows.Add("18", "Palestine");
            country.Rows.Add("19", "America");
            country.Rows.Add("20", "Italy");
            country.Rows.Add("21", "Australia");
            country.Rows.Add("22", "morocco");
            country.Rows.Add("23", "Iran");
            country.Rows.Add("24", "South Africa");
            country.Rows.Add("25", "Albania");
            country.Rows.Add("26", "Algeria");
            country.Rows.Add("27", "Argentina");
            country.Rows.Add("28", "Australia");
            country.Rows.Add("29", "Brazil");
            country.Rows.Add("30", "Cameroon");
            country.Rows.Add("31", "Canada");
            country.Rows.Add("32", "Chile");
            country.Rows.Add("33", "China");
            country.Rows.Add("34", "Cuba");
            country.Rows.Add("35", "Ecuador");
            country.Rows.Add("36", "Estonia");
            country.Rows.Add("37", "Ethiopia");
            country.Rows.Add("38", "Fiji");
            country.Rows.Add("39", "Finland");
            country.Rows.Add("40", "France");
            country.Rows.Add("41", "Germany");
            country.Rows.Add("42", "Ghana");
            country.Rows.Add("44", "India");
            country.Rows.Add("45", "Indonesia");
            country.Rows.Add("47", "Japan");
            country.Rows.Add("48", "Kazakhstan");
            country.Rows.Add("49", "Kenya");
            country.Rows.Add("50", "Korea (South)");
            country.Rows.Add("51", "Malawi");
            country.Rows.Add("52", "Mexico");
            country.Rows.Add("53", "New Zealand");
            country.Rows.Add("54", "Paraguay");
            country.Rows.Add("55", "Romania");
            country.Rows.Add("56", "Russia");
            country.Rows.Add("57", "San Marino");
            country.Rows.Add("58", "Singapore");
            country.Rows.Add("59", "Spain");
            country.Rows.Add("60", "Sweden");
            country.Rows.Add("61", "Taiwan");
            country.Rows.Add("62", "Thailand");
            country.Rows.Add("63", "Turkey");
            country.Rows.Add("64", "United Kingdom");
            country.Rows.Add("65", "Zambia");
            country.Rows.Add("66", "Zimbabwe");
            country.Rows.Add("67", "Armenia");
            country.Rows.Add("68", "Afghanistan");
            country.Rows.Add("69", "Uruguay");
            country.Rows.Add("70", "Ireland");
            country.Rows.Add("71", "Iceland");
            country.Rows.Add("72", "Eritrea");
            country.Rows.Add("73", "Indonesia");
            country.Rows.Add("74", "Azerbaijan");
            country.Rows.Add("75", "Portugal");
            country.Rows.Add("76", "Bosnia and Herzegovina");
            country.Rows.Add("77", "Tonga");
            country.Rows.Add("78", "Denmark");
            country.Rows.Add("79", "El Salvador");
            country.Rows.Add("80", "Senegal");
            country.Rows.Add("81", "Western Sahara");
            country.Rows.Add("82", "Somalia");
            country.Rows.Add("83", "Gabon");
            country.Rows.Add("84", "Vatican City State (Holy See)");
            country.Rows.Add("85", "Congo");
            country.Rows.Add("86", "Maldives");
            country.Rows.Add("87", "Hungary");
            country.Rows.Add("88", "Norway");
            country.Rows.Add("89", "Niger");
            country.Rows.Add("90", "India");
            country.Rows.Add("91", "United States");
            country.Rows.Add("92", "Greece");
            country.Rows.Add("93", "Angola");
            country.Rows.Add("94", "Uzbekistan");
            country.Rows.Add("95", "Uganda");
            country.Rows.Add("96", "Ukraine");
            country.Rows.Add("97", "Papua New Guinea");
            country.Rows.Add("98", "Pakistan");
            country.Rows.Add("99", "Barbados");
            country.Rows.Add("100", "Brunei Darussalam");
            country.Rows.Add("101", "Great Britain (UK)");
            country.Rows.Add("102", "Belgium");
            country.Rows.Add("103", "Bulgaria");
            country.Rows.Add("104", "Bangladesh");
            country.Rows.Add("105", "Panama");
            country.Rows.Add("106", "Bhutan");
            country.Rows.Add("107", "Botswana");
            country.Rows.Add("108", "Puerto Rico");
            country.Rows.Add("109", "Burkina Faso");
            country.Rows.Add("110", "Burundi");
            country.Rows.Add("111", "Poland");
            country.Rows.Add("112", "Bolivia");
            country.Rows.Add("113", "Peru");
            country.Rows.Add("114", "Belarus");
            country.Rows.Add("115", "Belize");
            country.Rows.Add("116", "Benin");
            country.Rows.Add("117", "Tajikistan");
            country.Rows.Add("118", "Turkmenistan");
            country.Rows.Add("119", "Trinidad and Tobago");
            country.Rows.Add("120", "Chad");
            country.Rows.Add("121", "Tanzania");
            country.Rows.Add("122", "Togo");
            country.Rows.Add("123", "Tuvalu");
            country.Rows.Add("124", "East Timor");
            country.Rows.Add("125", "Jamaica");
            country.Rows.Add("126", "Grenada");
            country.Rows.Add("127", "Bahamas");
            country.Rows.Add("128", "Philippines");
            country.Rows.Add("129", "Comoros");
            country.Rows.Add("130", "Cayman Islands");
            country.Rows.Add("131", "Marshall Islands");
            country.Rows.Add("132", "Slovak Republic");
            country.Rows.Add("133", "Central African Republic");
            country.Rows.Add("134", "Czech Republic");
            country.Rows.Add("135", "Dominican Republic");
            country.Rows.Add("136", "Georgia");
            country.Rows.Add("137", "Guatemala");
            country.Rows.Add("138", "Djibouti");
            country.Rows.Add("139", "Rwanda");
            country.Rows.Add("140", "Zaire");
            country.Rows.Add("141", "Ivory Coast");
            country.Rows.Add("142", "American Samoa");
            country.Rows.Add("143", "Sri Lanka");
            country.Rows.Add("144", "Slovenia");
            country.Rows.Add("145", "Swaziland");
            country.Rows.Add("146", "Suriname");
            country.Rows.Add("147", "Switzerland");
            country.Rows.Add("148", "Sierra Leone");
            country.Rows.Add("149", "Seychelles");
            country.Rows.Add("150", "Gambia");
            country.Rows.Add("151", "Guyana");
            // Id 152 stands for a country outside the list, so a stored 152 resolves to "Other"
            // rather than to an empty string.
            country.Rows.Add("152", "Other");
            country.Rows.Add("153", "Guinea");
            country.Rows.Add("154", "Equatorial Guinea");
            country.Rows.Add("155", "Venezuela");
            country.Rows.Add("156", "Viet Nam");
            country.Rows.Add("157", "Cyprus");
            country.Rows.Add("158", "Croatia (Hrvatska)");
            country.Rows.Add("159", "Cambodia");
            country.Rows.Add("160", "Korea (North)");
            country.Rows.Add("161", "Costa Rica");
            country.Rows.Add("162", "Colombia");
            country.Rows.Add("163", "Kyrgyzstan");
            country.Rows.Add("164", "Latvia");
            country.Rows.Add("165", "Laos");
            country.Rows.Add("166", "Luxembourg");
            country.Rows.Add("167", "Liberia");
            country.Rows.Add("168", "Lithuania");
            country.Rows.Add("169", "Lesotho");
            country.Rows.Add("170", "Macau");
            country.Rows.Add("171", "Malta");
            country.Rows.Add("172", "Mali");
            country.Rows.Add("173", "Malaysia");
            country.Rows.Add("174", "Madagascar");
            country.Rows.Add("175", "Macedonia");
            country.Rows.Add("176", "Mongolia");
            country.Rows.Add("177", "Mauritania");
            country.Rows.Add("178", "Mauritius");
            country.Rows.Add("179", "Mozambique");
            country.Rows.Add("180", "Moldova");
            country.Rows.Add("181", "Monaco");
            country.Rows.Add("182", "Myanmar");
            country.Rows.Add("183", "Namibia");
            country.Rows.Add("184", "Nepal");
            country.Rows.Add("185", "Nigeria");
            country.Rows.Add("186", "Nicaragua");
            country.Rows.Add("187", "Haiti");
            country.Rows.Add("188", "Honduras");
            country.Rows.Add("189", "Netherlands Antilles");
            country.Rows.Add("190", "Netherlands");
            country.Rows.Add("191", "Hong Kong");
            country.Rows.Add("192", "Yugoslavia");
            return country;
        }
        #endregion
    }
}
