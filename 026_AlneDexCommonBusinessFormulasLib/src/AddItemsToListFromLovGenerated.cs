namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class AddItemsToListFromLovGenerated {
        
        private string lovNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string LovName {
            get {
                return this.lovNameField;
            }
            set {
                this.lovNameField = value;
            }
        }
    }
}
