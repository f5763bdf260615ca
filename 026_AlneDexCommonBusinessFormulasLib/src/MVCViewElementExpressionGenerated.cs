namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MVCViewCheckBoxListExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MVCViewElementSelectedIndexExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MVCViewElementValueExpression))]
    public partial class MVCViewElementExpressionGenerated : MVCViewExpression {
        
        private string elementIdField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ElementId {
            get {
                return this.elementIdField;
            }
            set {
                this.elementIdField = value;
            }
        }
    }
}
