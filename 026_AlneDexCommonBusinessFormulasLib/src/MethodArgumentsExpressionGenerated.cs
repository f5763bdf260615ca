namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mdastudio.example/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mdastudio.example/models/expressionsModel", IsNullable=true)]
    public partial class MethodArgumentsExpressionGenerated : Expression
    {
        private Expression itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Model", typeof(NIEExpression))]
        [System.Xml.Serialization.XmlElementAttribute("ShortValue", typeof(ShortValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("StringValue", typeof(StringValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Literal", typeof(LiteralExpression))]
        [System.Xml.Serialization.XmlElementAttribute("BooleanValue", typeof(BooleanValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IntValue", typeof(IntValueExpression))]
        public virtual Expression Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
