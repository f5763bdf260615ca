namespace AlneDex.ProcurementProcedureDocuments.MetaModel
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/docs")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/docs", IsNullable=true)]
    public partial class ActionTypeGenerated
    {
        
        private List<ActionTypeElement> execElementsField;
        
        private List<ArgumentType> profileArgumentsField;
        
        private BusinessTransactionType businessTransactionField;
        
        private List<DocumentModeType> securityRequirementsField;
        
        private string nameField;
        
        private DefaultVisibilityTypeEnum defaultVisibilityField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Element", IsNullable=false)]
        public virtual List<ActionTypeElement> ExecElements
        {
            get
            {
                return this.execElementsField;
            }
            set
            {
                this.execElementsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Argument", IsNullable=false)]
        public virtual List<ArgumentType> ProfileArguments
        {
            get
            {
                return this.profileArgumentsField;
            }
            set
            {
                this.profileArgumentsField = value;
            }
        }
        
        /// <remarks/>
        public virtual BusinessTransactionType BusinessTransaction
        {
            get
            {
                return this.businessTransactionField;
            }
            set
            {
                this.businessTransactionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Element", IsNullable=false)]
        public virtual List<DocumentModeType> SecurityRequirements
        {
            get
            {
                return this.securityRequirementsField;
            }
            set
            {
                this.securityRequirementsField = value;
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
    }
}
