namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class StringValueExpressionGenerated : ValueExpression {
        private string valueField;
        private bool shouldApplyLocalizationField;
        public StringValueExpressionGenerated() {
            this.shouldApplyLocalizationField = true;
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool ShouldApplyLocalization
        {
            get
            {
                return this.shouldApplyLocalizationField;
            }
            set
            {
                this.shouldApplyLocalizationField = value;
            }
        }
    }
}
