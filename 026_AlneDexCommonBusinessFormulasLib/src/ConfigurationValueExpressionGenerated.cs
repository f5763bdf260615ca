namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mdastudio.example/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.mdastudio.example/models/expressionsModel", IsNullable = true)]
    public partial class ConfigurationValueExpressionGenerated : ValueExpression
    {
        private PrimitiveTypeChoice convertToField;

        private string appSettingsKeyField;

        private bool isStringValueNodeField;

        public ConfigurationValueExpressionGenerated()
        {
            this.isStringValueNodeField = false;
        }

        /// <remarks/>
        public virtual PrimitiveTypeChoice ConvertTo
        {
            get
            {
                return this.convertToField;
            }
            set
            {
                this.convertToField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string AppSettingsKey
        {
            get
            {
                return this.appSettingsKeyField;
            }
            set
            {
                this.appSettingsKeyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool IsStringValueNode
        {
            get
            {
                return this.isStringValueNodeField;
            }
            set
            {
                this.isStringValueNodeField = value;
            }
        }
    }
}
