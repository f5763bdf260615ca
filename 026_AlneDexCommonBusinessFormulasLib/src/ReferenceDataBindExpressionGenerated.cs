namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mdastudio.example/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mdastudio.example/models/expressionsModel", IsNullable=true)]
    public partial class ReferenceDataBindExpressionGenerated : Expression
    {
        private string codePathField;

        private ReferenceDataType typeField;

        private bool getValueField;

        private bool isNullableField;

        public ReferenceDataBindExpressionGenerated()
        {
            this.getValueField = false;
            this.isNullableField = false;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string CodePath
        {
            get
            {
                return this.codePathField;
            }
            set
            {
                this.codePathField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual ReferenceDataType Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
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
