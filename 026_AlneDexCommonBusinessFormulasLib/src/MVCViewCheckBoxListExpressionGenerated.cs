namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class MVCViewCheckBoxListExpressionGenerated : MVCViewElementExpression {
        
        private string containerElementIdField;
        
        private bool checkedField;
        
        public MVCViewCheckBoxListExpressionGenerated() {
            this.checkedField = true;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ContainerElementId {
            get {
                return this.containerElementIdField;
            }
            set {
                this.containerElementIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool Checked {
            get {
                return this.checkedField;
            }
            set {
                this.checkedField = value;
            }
        }
    }
}
