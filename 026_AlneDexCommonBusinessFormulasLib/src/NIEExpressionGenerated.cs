namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [XmlIncludeAttribute(typeof(IsEnableExpression))]
    [XmlIncludeAttribute(typeof(IsDirtyExpression))]
    [XmlIncludeAttribute(typeof(CurrentNIEExpression))]
    [XmlIncludeAttribute(typeof(IsNewExpression))]
    [XmlIncludeAttribute(typeof(IsValidExpression))]
    [XmlIncludeAttribute(typeof(IsVisibleExpression))]
    [XmlIncludeAttribute(typeof(IsRequiredExpression))]
    [XmlIncludeAttribute(typeof(GetValueExpression))]
    [XmlTypeAttribute(Namespace="http://www.solleren.com/mdastudio/models/expressionsModel")]
    [XmlRootAttribute(Namespace="http://www.solleren.com/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class NIEExpressionGenerated : Expression
    {
        private CastExpression casToField;

        private SpecificRulesExpression specificRulesField;

        private string pathField;

        private bool getValueField;

        private bool isNullableField;

        public NIEExpressionGenerated()
        {
            this.getValueField = false;
            this.isNullableField = false;
        }

        /// <remarks/>
        public virtual CastExpression CasTo
        {
            get
            {
                return this.casToField;
            }
            set
            {
                this.casToField = value;
            }
        }

        /// <remarks/>
        public virtual SpecificRulesExpression SpecificRules
        {
            get
            {
                return this.specificRulesField;
            }
            set
            {
                this.specificRulesField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public virtual string Path
        {
            get
            {
                return this.pathField;
            }
            set
            {
                this.pathField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public virtual bool GetValue
        {
            get
            {
                return this.getValueField;
            }
            set
            {
                this.getValueField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public virtual bool IsNullable
        {
            get
            {
                return this.isNullableField;
            }
            set
            {
                this.isNullableField = value;
            }
        }
    }
}
