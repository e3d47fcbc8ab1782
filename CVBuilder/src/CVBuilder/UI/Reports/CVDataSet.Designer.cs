namespace CVBuilder.UI.Reports {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class CVDataSet : global::System.Data.DataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class JobSeekerDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobSeekerDataTable() {
                this.TableName = "JobSeeker";
                this.Columns.Add("FirstName", typeof(string));
                this.Columns.Add("MiddleName", typeof(string));
                this.Columns.Add("LastName", typeof(string));
                this.Columns.Add("BirthDate", typeof(global::System.DateTime));
                this.Columns.Add("Gender", typeof(string));
                this.Columns.Add("Country", typeof(string));
                this.Columns.Add("CityName", typeof(string));
                this.Columns.Add("Nationality", typeof(string));
                this.Columns.Add("Address", typeof(string));
                this.Columns.Add("PhoneCountryCode", typeof(string));
                this.Columns.Add("PhoneAreaCode", typeof(string));
                this.Columns.Add("PhoneNumber", typeof(string));
                this.Columns.Add("MobileAreaCode", typeof(string));
                this.Columns.Add("MobileCountryCode", typeof(string));
                this.Columns.Add("MobileNumber", typeof(string));
                this.Columns.Add("HasDriveLicense", typeof(string));
                this.Columns.Add("WebSite", typeof(string));
                this.Columns.Add("JobSeekerPhoto", typeof(byte[]));
                this.Columns.Add("Email", typeof(string));
                this.Columns.Add("Photo", typeof(byte[]));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FirstNameColumn {
                get {
                    return this.Columns["FirstName"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MiddleNameColumn {
                get {
                    return this.Columns["MiddleName"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastNameColumn {
                get {
                    return this.Columns["LastName"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BirthDateColumn {
                get {
                    return this.Columns["BirthDate"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GenderColumn {
                get {
                    return this.Columns["Gender"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountryColumn {
                get {
                    return this.Columns["Country"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CityNameColumn {
                get {
                    return this.Columns["CityName"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NationalityColumn {
                get {
                    return this.Columns["Nationality"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddressColumn {
                get {
                    return this.Columns["Address"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhoneCountryCodeColumn {
                get {
                    return this.Columns["PhoneCountryCode"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhoneAreaCodeColumn {
                get {
                    return this.Columns["PhoneAreaCode"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhoneNumberColumn {
                get {
                    return this.Columns["PhoneNumber"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MobileAreaCodeColumn {
                get {
                    return this.Columns["MobileAreaCode"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MobileCountryCodeColumn {
                get {
                    return this.Columns["MobileCountryCode"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MobileNumberColumn {
                get {
                    return this.Columns["MobileNumber"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HasDriveLicenseColumn {
                get {
                    return this.Columns["HasDriveLicense"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WebSiteColumn {
                get {
                    return this.Columns["WebSite"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JobSeekerPhotoColumn {
                get {
                    return this.Columns["JobSeekerPhoto"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmailColumn {
                get {
                    return this.Columns["Email"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhotoColumn {
                get {
                    return this.Columns["Photo"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new JobSeekerRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(JobSeekerRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CurriculumVitaeDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CurriculumVitaeDataTable() {
                this.TableName = "CurriculumVitae";
                this.Columns.Add("CVId", typeof(int));
                this.Columns.Add("CareerObjective", typeof(string));
                this.Columns.Add("CareerLevel", typeof(string));
                this.Columns.Add("YearsOfExperince", typeof(string));
                this.Columns.Add("VisaStatus", typeof(string));
                this.Columns.Add("LastMonthSalary", typeof(string));
                this.Columns.Add("RequiredJobTitle", typeof(string));
                this.Columns.Add("EmploymentStatus", typeof(string));
                this.Columns.Add("LeastMonthSalary", typeof(string));
                this.Columns.Add("PeriodToWork", typeof(string));
                this.Columns.Add("jsPhotoName", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CVIdColumn {
                get {
                    return this.Columns["CVId"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CareerObjectiveColumn {
                get {
                    return this.Columns["CareerObjective"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CareerLevelColumn {
                get {
                    return this.Columns["CareerLevel"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YearsOfExperinceColumn {
                get {
                    return this.Columns["YearsOfExperince"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VisaStatusColumn {
                get {
                    return this.Columns["VisaStatus"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastMonthSalaryColumn {
                get {
                    return this.Columns["LastMonthSalary"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RequiredJobTitleColumn {
                get {
                    return this.Columns["RequiredJobTitle"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmploymentStatusColumn {
                get {
                    return this.Columns["EmploymentStatus"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LeastMonthSalaryColumn {
                get {
                    return this.Columns["LeastMonthSalary"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PeriodToWorkColumn {
                get {
                    return this.Columns["PeriodToWork"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jsPhotoNameColumn {
                get {
                    return this.Columns["jsPhotoName"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CurriculumVitaeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CurriculumVitaeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CVEducationDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CVEducationDataTable() {
                this.TableName = "CVEducation";
                this.Columns.Add("EducationId", typeof(int));
                this.Columns.Add("InstituteName", typeof(string));
                this.Columns.Add("Country", typeof(string));
                this.Columns.Add("CityName", typeof(string));
                this.Columns.Add("EducationDegree", typeof(string));
                this.Columns.Add("Major", typeof(string));
                this.Columns.Add("StartMonth", typeof(int));
                this.Columns.Add("StartYear", typeof(int));
                this.Columns.Add("EndMonth", typeof(int));
                this.Columns.Add("EndYear", typeof(int));
                this.Columns.Add("Notes", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EducationIdColumn {
                get {
                    return this.Columns["EducationId"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InstituteNameColumn {
                get {
                    return this.Columns["InstituteName"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountryColumn {
                get {
                    return this.Columns["Country"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CityNameColumn {
                get {
                    return this.Columns["CityName"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EducationDegreeColumn {
                get {
                    return this.Columns["EducationDegree"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MajorColumn {
                get {
                    return this.Columns["Major"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartMonthColumn {
                get {
                    return this.Columns["StartMonth"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartYearColumn {
                get {
                    return this.Columns["StartYear"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndMonthColumn {
                get {
                    return this.Columns["EndMonth"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndYearColumn {
                get {
                    return this.Columns["EndYear"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NotesColumn {
                get {
                    return this.Columns["Notes"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CVEducationRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CVEducationRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CVExperienceDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CVExperienceDataTable() {
                this.TableName = "CVExperience";
                this.Columns.Add("ExperienceId", typeof(int));
                this.Columns.Add("CompanyName", typeof(string));
                this.Columns.Add("SubIndustry", typeof(string));
                this.Columns.Add("JobTitle", typeof(string));
                this.Columns.Add("Country", typeof(string));
                this.Columns.Add("CityName", typeof(string));
                this.Columns.Add("StartMonth", typeof(int));
                this.Columns.Add("StartYear", typeof(int));
                this.Columns.Add("EndMonth", typeof(int));
                this.Columns.Add("EndYear", typeof(int));
                this.Columns.Add("Notes", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExperienceIdColumn {
                get {
                    return this.Columns["ExperienceId"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CompanyNameColumn {
                get {
                    return this.Columns["CompanyName"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubIndustryColumn {
                get {
                    return this.Columns["SubIndustry"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JobTitleColumn {
                get {
                    return this.Columns["JobTitle"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountryColumn {
                get {
                    return this.Columns["Country"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CityNameColumn {
                get {
                    return this.Columns["CityName"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartMonthColumn {
                get {
                    return this.Columns["StartMonth"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartYearColumn {
                get {
                    return this.Columns["StartYear"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndMonthColumn {
                get {
                    return this.Columns["EndMonth"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndYearColumn {
                get {
                    return this.Columns["EndYear"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NotesColumn {
                get {
                    return this.Columns["Notes"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CVExperienceRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CVExperienceRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CVLanguageSkillDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CVLanguageSkillDataTable() {
                this.TableName = "CVLanguageSkill";
                this.Columns.Add("LanguageSkillId", typeof(int));
                this.Columns.Add("Language", typeof(string));
                this.Columns.Add("SkillLevel", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LanguageSkillIdColumn {
                get {
                    return this.Columns["LanguageSkillId"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LanguageColumn {
                get {
                    return this.Columns["Language"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkillLevelColumn {
                get {
                    return this.Columns["SkillLevel"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CVLanguageSkillRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CVLanguageSkillRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CVReferenceDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CVReferenceDataTable() {
                this.TableName = "CVReference";
                this.Columns.Add("ReferenceId", typeof(int));
                this.Columns.Add("ReferenceName", typeof(string));
                this.Columns.Add("CompanyName", typeof(string));
                this.Columns.Add("JobTitle", typeof(string));
                this.Columns.Add("Email", typeof(string));
                this.Columns.Add("Phone", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReferenceIdColumn {
                get {
                    return this.Columns["ReferenceId"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReferenceNameColumn {
                get {
                    return this.Columns["ReferenceName"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CompanyNameColumn {
                get {
                    return this.Columns["CompanyName"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JobTitleColumn {
                get {
                    return this.Columns["JobTitle"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmailColumn {
                get {
                    return this.Columns["Email"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhoneColumn {
                get {
                    return this.Columns["Phone"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CVReferenceRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CVReferenceRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CVRequiredCountryDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CVRequiredCountryDataTable() {
                this.TableName = "CVRequiredCountry";
                this.Columns.Add("Country", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountryColumn {
                get {
                    return this.Columns["Country"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CVRequiredCountryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CVRequiredCountryRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CVRequiredIndustryDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CVRequiredIndustryDataTable() {
                this.TableName = "CVRequiredIndustry";
                this.Columns.Add("SubIndustry", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubIndustryColumn {
                get {
                    return this.Columns["SubIndustry"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CVRequiredIndustryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CVRequiredIndustryRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CVSkillDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CVSkillDataTable() {
                this.TableName = "CVSkill";
                this.Columns.Add("SkillId", typeof(int));
                this.Columns.Add("SkillName", typeof(string));
                this.Columns.Add("SkillLevel", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkillIdColumn {
                get {
                    return this.Columns["SkillId"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkillNameColumn {
                get {
                    return this.Columns["SkillName"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkillLevelColumn {
                get {
                    return this.Columns["SkillLevel"];
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CVSkillRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CVSkillRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class JobSeekerRow : global::System.Data.DataRow {
            
            private JobSeekerDataTable tableJobSeeker;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal JobSeekerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableJobSeeker = ((JobSeekerDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    try {
                        return ((string)(this[this.tableJobSeeker.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address\' in table \'JobSeeker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobSeeker.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PhoneCountryCode {
                get {
                    try {
                        return ((string)(this[this.tableJobSeeker.PhoneCountryCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PhoneCountryCode\' in table \'JobSeeker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobSeeker.PhoneCountryCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PhoneAreaCode {
                get {
                    try {
                        return ((string)(this[this.tableJobSeeker.PhoneAreaCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PhoneAreaCode\' in table \'JobSeeker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobSeeker.PhoneAreaCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PhoneNumber {
                get {
                    try {
                        return ((string)(this[this.tableJobSeeker.PhoneNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PhoneNumber\' in table \'JobSeeker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobSeeker.PhoneNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MobileAreaCode {
                get {
                    try {
                        return ((string)(this[this.tableJobSeeker.MobileAreaCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MobileAreaCode\' in table \'JobSeeker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobSeeker.MobileAreaCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MobileCountryCode {
                get {
                    try {
                        return ((string)(this[this.tableJobSeeker.MobileCountryCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MobileCountryCode\' in table \'JobSeeker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobSeeker.MobileCountryCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MobileNumber {
                get {
                    try {
                        return ((string)(this[this.tableJobSeeker.MobileNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MobileNumber\' in table \'JobSeeker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobSeeker.MobileNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HasDriveLicense {
                get {
                    try {
                        return ((string)(this[this.tableJobSeeker.HasDriveLicenseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HasDriveLicense\' in table \'JobSeeker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobSeeker.HasDriveLicenseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WebSite {
                get {
                    try {
                        return ((string)(this[this.tableJobSeeker.WebSiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WebSite\' in table \'JobSeeker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobSeeker.WebSiteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] JobSeekerPhoto {
                get {
                    try {
                        return ((byte[])(this[this.tableJobSeeker.JobSeekerPhotoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JobSeekerPhoto\' in table \'JobSeeker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobSeeker.JobSeekerPhotoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    try {
                        return ((string)(this[this.tableJobSeeker.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Email\' in table \'JobSeeker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobSeeker.EmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] Photo {
                get {
                    try {
                        return ((byte[])(this[this.tableJobSeeker.PhotoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Photo\' in table \'JobSeeker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobSeeker.PhotoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstNameNull() {
                return this.IsNull(this.tableJobSeeker.FirstNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstNameNull() {
                this[this.tableJobSeeker.FirstNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMiddleNameNull() {
                return this.IsNull(this.tableJobSeeker.MiddleNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMiddleNameNull() {
                this[this.tableJobSeeker.MiddleNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastNameNull() {
                return this.IsNull(this.tableJobSeeker.LastNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastNameNull() {
                this[this.tableJobSeeker.LastNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBirthDateNull() {
                return this.IsNull(this.tableJobSeeker.BirthDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBirthDateNull() {
                this[this.tableJobSeeker.BirthDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGenderNull() {
                return this.IsNull(this.tableJobSeeker.GenderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGenderNull() {
                this[this.tableJobSeeker.GenderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountryNull() {
                return this.IsNull(this.tableJobSeeker.CountryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountryNull() {
                this[this.tableJobSeeker.CountryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCityNameNull() {
                return this.IsNull(this.tableJobSeeker.CityNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCityNameNull() {
                this[this.tableJobSeeker.CityNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNationalityNull() {
                return this.IsNull(this.tableJobSeeker.NationalityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNationalityNull() {
                this[this.tableJobSeeker.NationalityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressNull() {
                return this.IsNull(this.tableJobSeeker.AddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressNull() {
                this[this.tableJobSeeker.AddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhoneCountryCodeNull() {
                return this.IsNull(this.tableJobSeeker.PhoneCountryCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhoneCountryCodeNull() {
                this[this.tableJobSeeker.PhoneCountryCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhoneAreaCodeNull() {
                return this.IsNull(this.tableJobSeeker.PhoneAreaCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhoneAreaCodeNull() {
                this[this.tableJobSeeker.PhoneAreaCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhoneNumberNull() {
                return this.IsNull(this.tableJobSeeker.PhoneNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhoneNumberNull() {
                this[this.tableJobSeeker.PhoneNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMobileAreaCodeNull() {
                return this.IsNull(this.tableJobSeeker.MobileAreaCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMobileAreaCodeNull() {
                this[this.tableJobSeeker.MobileAreaCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMobileCountryCodeNull() {
                return this.IsNull(this.tableJobSeeker.MobileCountryCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMobileCountryCodeNull() {
                this[this.tableJobSeeker.MobileCountryCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMobileNumberNull() {
                return this.IsNull(this.tableJobSeeker.MobileNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMobileNumberNull() {
                this[this.tableJobSeeker.MobileNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHasDriveLicenseNull() {
                return this.IsNull(this.tableJobSeeker.HasDriveLicenseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHasDriveLicenseNull() {
                this[this.tableJobSeeker.HasDriveLicenseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWebSiteNull() {
                return this.IsNull(this.tableJobSeeker.WebSiteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWebSiteNull() {
                this[this.tableJobSeeker.WebSiteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJobSeekerPhotoNull() {
                return this.IsNull(this.tableJobSeeker.JobSeekerPhotoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJobSeekerPhotoNull() {
                this[this.tableJobSeeker.JobSeekerPhotoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailNull() {
                return this.IsNull(this.tableJobSeeker.EmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailNull() {
                this[this.tableJobSeeker.EmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhotoNull() {
                return this.IsNull(this.tableJobSeeker.PhotoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhotoNull() {
                this[this.tableJobSeeker.PhotoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CurriculumVitaeRow : global::System.Data.DataRow {
            private CurriculumVitaeDataTable tableCurriculumVitae;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CurriculumVitaeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCurriculumVitae = ((CurriculumVitaeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CVId {
                get {
                    try {
                        return ((int)(this[this.tableCurriculumVitae.CVIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CVId\' in table \'CurriculumVitae\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCurriculumVitae.CVIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CareerObjective {
                get {
                    try {
                        return ((string)(this[this.tableCurriculumVitae.CareerObjectiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CareerObjective\' in table \'CurriculumVitae\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCurriculumVitae.CareerObjectiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CareerLevel {
                get {
                    try {
                        return ((string)(this[this.tableCurriculumVitae.CareerLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CareerLevel\' in table \'CurriculumVitae\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCurriculumVitae.CareerLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string YearsOfExperince {
                get {
                    try {
                        return ((string)(this[this.tableCurriculumVitae.YearsOfExperinceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'YearsOfExperince\' in table \'CurriculumVitae\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCurriculumVitae.YearsOfExperinceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VisaStatus {
                get {
                    try {
                        return ((string)(this[this.tableCurriculumVitae.VisaStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VisaStatus\' in table \'CurriculumVitae\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCurriculumVitae.VisaStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LastMonthSalary {
                get {
                    try {
                        return ((string)(this[this.tableCurriculumVitae.LastMonthSalaryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastMonthSalary\' in table \'CurriculumVitae\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCurriculumVitae.LastMonthSalaryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RequiredJobTitle {
                get {
                    try {
                        return ((string)(this[this.tableCurriculumVitae.RequiredJobTitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RequiredJobTitle\' in table \'CurriculumVitae\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCurriculumVitae.RequiredJobTitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmploymentStatus {
                get {
                    try {
                        return ((string)(this[this.tableCurriculumVitae.EmploymentStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmploymentStatus\' in table \'CurriculumVitae\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCurriculumVitae.EmploymentStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LeastMonthSalary {
                get {
                    try {
                        return ((string)(this[this.tableCurriculumVitae.LeastMonthSalaryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LeastMonthSalary\' in table \'CurriculumVitae\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCurriculumVitae.LeastMonthSalaryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PeriodToWork {
                get {
                    try {
                        return ((string)(this[this.tableCurriculumVitae.PeriodToWorkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PeriodToWork\' in table \'CurriculumVitae\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCurriculumVitae.PeriodToWorkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string jsPhotoName {
                get {
                    try {
                        return ((string)(this[this.tableCurriculumVitae.jsPhotoNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'jsPhotoName\' in table \'CurriculumVitae\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCurriculumVitae.jsPhotoNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCVIdNull() {
                return this.IsNull(this.tableCurriculumVitae.CVIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCVIdNull() {
                this[this.tableCurriculumVitae.CVIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCareerObjectiveNull() {
                return this.IsNull(this.tableCurriculumVitae.CareerObjectiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCareerObjectiveNull() {
                this[this.tableCurriculumVitae.CareerObjectiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCareerLevelNull() {
                return this.IsNull(this.tableCurriculumVitae.CareerLevelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCareerLevelNull() {
                this[this.tableCurriculumVitae.CareerLevelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsYearsOfExperinceNull() {
                return this.IsNull(this.tableCurriculumVitae.YearsOfExperinceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetYearsOfExperinceNull() {
                this[this.tableCurriculumVitae.YearsOfExperinceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVisaStatusNull() {
                return this.IsNull(this.tableCurriculumVitae.VisaStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVisaStatusNull() {
                this[this.tableCurriculumVitae.VisaStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastMonthSalaryNull() {
                return this.IsNull(this.tableCurriculumVitae.LastMonthSalaryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastMonthSalaryNull() {
                this[this.tableCurriculumVitae.LastMonthSalaryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRequiredJobTitleNull() {
                return this.IsNull(this.tableCurriculumVitae.RequiredJobTitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRequiredJobTitleNull() {
                this[this.tableCurriculumVitae.RequiredJobTitleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmploymentStatusNull() {
                return this.IsNull(this.tableCurriculumVitae.EmploymentStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmploymentStatusNull() {
                this[this.tableCurriculumVitae.EmploymentStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLeastMonthSalaryNull() {
                return this.IsNull(this.tableCurriculumVitae.LeastMonthSalaryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLeastMonthSalaryNull() {
                this[this.tableCurriculumVitae.LeastMonthSalaryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPeriodToWorkNull() {
                return this.IsNull(this.tableCurriculumVitae.PeriodToWorkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPeriodToWorkNull() {
                this[this.tableCurriculumVitae.PeriodToWorkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjsPhotoNameNull() {
                return this.IsNull(this.tableCurriculumVitae.jsPhotoNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjsPhotoNameNull() {
                this[this.tableCurriculumVitae.jsPhotoNameColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CVEducationRow : global::System.Data.DataRow {
            private CVEducationDataTable tableCVEducation;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CVEducationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCVEducation = ((CVEducationDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EducationId {
                get {
                    try {
                        return ((int)(this[this.tableCVEducation.EducationIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EducationId\' in table \'CVEducation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCVEducation.EducationIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InstituteName {
                get {
                    try {
                        return ((string)(this[this.tableCVEducation.InstituteNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InstituteName\' in table \'CVEducation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCVEducation.InstituteNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Country {
                get {
                    try {
                        return ((string)(this[this.tableCVEducation.CountryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Country\' in table \'CVEducation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCVEducation.CountryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CityName {
                get {
                    try {
                        return ((string)(this[this.tableCVEducation.CityNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CityName\' in table \'CVEducation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCVEducation.CityNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EducationDegree {
                get {
                    try {
                        return ((string)(this[this.tableCVEducation.EducationDegreeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EducationDegree\' in table \'CVEducation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCVEducation.EducationDegreeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Major {
                get {
                    try {
                        return ((string)(this[this.tableCVEducation.MajorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Major\' in table \'CVEducation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCVEducation.MajorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StartMonth {
                get {
                    try {
                        return ((int)(this[this.tableCVEducation.StartMonthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartMonth\' in table \'CVEducation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCVEducation.StartMonthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StartYear {
                get {
                    try {
                        return ((int)(this[this.tableCVEducation.StartYearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartYear\' in table \'CVEducation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCVEducation.StartYearColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EndMonth {
                get {
                    try {
                        return ((int)(this[this.tableCVEducation.EndMonthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndMonth\' in table \'CVEducation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCVEducation.EndMonthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EndYear {
                get {
                    try {
                        return ((int)(this[this.tableCVEducation.EndYearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndYear\' in table \'CVEducation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCVEducation.EndYearColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notes {
                get {
                    try {
                        return ((string)(this[this.tableCVEducation.NotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Notes\' in table \'CVEducation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCVEducation.NotesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEducationIdNull() {
                return this.IsNull(this.tableCVEducation.EducationIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEducationIdNull() {
                this[this.tableCVEducation.EducationIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInstituteNameNull() {
                return this.IsNull(this.tableCVEducation.InstituteNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInstituteNameNull() {
                this[this.tableCVEducation.InstituteNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountryNull() {
                return this.IsNull(this.tableCVEducation.CountryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountryNull() {
                this[this.tableCVEducation.CountryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCityNameNull() {
                return this.IsNull(this.tableCVEducation.CityNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCityNameNull() {
                this[this.tableCVEducation.CityNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEducationDegreeNull() {
                return this.IsNull(this.tableCVEducation.EducationDegreeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEducationDegreeNull() {
                this[this.tableCVEducation.EducationDegreeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMajorNull() {
                return this.IsNull(this.tableCVEducation.MajorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMajorNull() {
                this[this.tableCVEducation.MajorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartMonthNull() {
                return this.IsNull(this.tableCVEducation.StartMonthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartMonthNull() {
                this[this.tableCVEducation.StartMonthColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
