namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mdastudio.example/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.mdastudio.example/models/expressionsModel", IsNullable = true)]
    public partial class RowIndexExpressionGenerated : ValueExpression
    {
        private string elementIdField;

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
    }
}
