namespace CVBuilder.UI.Reports {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class CVDataSet : global::System.Data.DataSet {
        public delegate void CVEducationRowChangeEventHandler(object sender, CVEducationRowChangeEvent e);
        
        public delegate void CVExperienceRowChangeEventHandler(object sender, CVExperienceRowChangeEvent e);
        
        public delegate void CVLanguageSkillRowChangeEventHandler(object sender, CVLanguageSkillRowChangeEvent e);
        
        public delegate void CVReferenceRowChangeEventHandler(object sender, CVReferenceRowChangeEvent e);
        
        public delegate void CVRequiredCountryRowChangeEventHandler(object sender, CVRequiredCountryRowChangeEvent e);
        
        public delegate void CVRequiredIndustryRowChangeEventHandler(object sender, CVRequiredIndustryRowChangeEvent e);

        public partial class CVRequiredIndustryRowChangeEvent : global::System.EventArgs {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CVRequiredIndustryRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public delegate void CVSkillRowChangeEventHandler(object sender, CVSkillRowChangeEvent e);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CVSkillRowChangeEvent : global::System.EventArgs {
            
            private CVSkillRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CVSkillRowChangeEvent(CVSkillRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CVSkillRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void CurriculumVitaeRowChangeEventHandler(object sender, CurriculumVitaeRowChangeEvent e);

        public delegate void JobSeekerRowChangeEventHandler(object sender, JobSeekerRowChangeEvent e);
    }
}
