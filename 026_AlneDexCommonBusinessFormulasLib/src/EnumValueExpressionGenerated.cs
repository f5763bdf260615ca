namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mdastudio.example/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mdastudio.example/models/expressionsModel", IsNullable=true)]
    public partial class EnumValueExpressionGenerated : ValueExpression
    {
        private string enumTypeFullNameField;

        private string enumValueField;

        private bool convertToIntField;

        private bool convertToIntFieldSpecified;

        private bool createValueNodeField;

        private bool createValueWrapperField;

        private bool useTranslatorValueWrapperField;

        public EnumValueExpressionGenerated()
        {
            this.createValueNodeField = false;
            this.createValueWrapperField = false;
            this.useTranslatorValueWrapperField = false;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string EnumTypeFullName
        {
            get
            {
                return this.enumTypeFullNameField;
            }
            set
            {
                this.enumTypeFullNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string EnumValue
        {
            get
            {
                return this.enumValueField;
            }
            set
            {
                this.enumValueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool ConvertToInt
        {
            get
            {
                return this.convertToIntField;
            }
            set
            {
                this.convertToIntField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool ConvertToIntSpecified
        {
            get
            {
                return this.convertToIntFieldSpecified;
            }
            set
            {
                this.convertToIntFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool CreateValueNode
        {
            get
            {
                return this.createValueNodeField;
            }
            set
            {
                this.createValueNodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool CreateValueWrapper
        {
            get
            {
                return this.createValueWrapperField;
            }
            set
            {
                this.createValueWrapperField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool UseTranslatorValueWrapper
        {
            get
            {
                return this.useTranslatorValueWrapperField;
            }
            set
            {
                this.useTranslatorValueWrapperField = value;
            }
        }
    }
}
