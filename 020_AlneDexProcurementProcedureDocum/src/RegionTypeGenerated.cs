namespace AlneDex.ProcurementProcedureDocuments.MetaModel
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/docs")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/docs", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupportRegionType))]
    public partial class RegionTypeGenerated
    {
        
        private regiontypeconfig configField;
        
        private string nameField;
        
        private string labelField;
        
        private string mvcNameField;
        
        private ReleaseEnum releaseField;
        
        private bool releaseFieldSpecified;
        
        private bool sortableField;
        
        private string elementIdField;
        
        private bool requiresEvaluationModelField;
        
        private bool hasQuestionnaireField;
        
        private bool hasCounterProposalField;
        
        private bool hasInvitationRulesField;
        
        private DefaultVisibilityTypeEnum defaultVisibilityField;
        
        private bool accessControlledByUserField;
        
        private bool procedureInboxConfigurationField;
        
        private bool hasConfiguredDatesField;
        
        public RegionTypeGenerated()
        {
            this.sortableField = false;
            this.requiresEvaluationModelField = false;
            this.hasQuestionnaireField = false;
            this.hasCounterProposalField = false;
            this.hasInvitationRulesField = false;
            this.accessControlledByUserField = false;
            this.procedureInboxConfigurationField = false;
            this.hasConfiguredDatesField = false;
        }
        
        /// <remarks/>
        public virtual regiontypeconfig config
        {
            get
            {
                return this.configField;
            }
            set
            {
                this.configField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Label
        {
            get
            {
                return this.labelField;
            }
            set
            {
                this.labelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string MvcName
        {
            get
            {
                return this.mvcNameField;
            }
            set
            {
                this.mvcNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual ReleaseEnum Release
        {
            get
            {
                return this.releaseField;
            }
            set
            {
                this.releaseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool ReleaseSpecified
        {
            get
            {
                return this.releaseFieldSpecified;
            }
            set
            {
                this.releaseFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool Sortable
        {
            get
            {
                return this.sortableField;
            }
            set
            {
                this.sortableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ElementId
        {
            get
            {
                return this.elementIdField;
            }
            set
            {
                this.elementIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool RequiresEvaluationModel
        {
            get
            {
                return this.requiresEvaluationModelField;
            }
            set
            {
                this.requiresEvaluationModelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool HasQuestionnaire
        {
            get
            {
                return this.hasQuestionnaireField;
            }
            set
            {
                this.hasQuestionnaireField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool HasCounterProposal
        {
            get
            {
                return this.hasCounterProposalField;
            }
            set
            {
                this.hasCounterProposalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool HasInvitationRules
        {
            get
            {
                return this.hasInvitationRulesField;
            }
            set
            {
                this.hasInvitationRulesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual DefaultVisibilityTypeEnum DefaultVisibility
        {
            get
            {
                return this.defaultVisibilityField;
            }
            set
            {
                this.defaultVisibilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool AccessControlledByUser
        {
            get
            {
                return this.accessControlledByUserField;
            }
            set
            {
                this.accessControlledByUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool ProcedureInboxConfiguration
        {
            get
            {
                return this.procedureInboxConfigurationField;
            }
            set
            {
                this.procedureInboxConfigurationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool HasConfiguredDates
        {
            get
            {
                return this.hasConfiguredDatesField;
            }
            set
            {
                this.hasConfiguredDatesField = value;
            }
        }
    }
}
