namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class AccountCollectionGenerated {
        private System.Collections.Generic.List<Account> itemsField;

        [System.Xml.Serialization.XmlElementAttribute("UserAccount", typeof(UserAccount))]
        [System.Xml.Serialization.XmlElementAttribute("GroupAccount", typeof(GroupAccount))]
        public virtual System.Collections.Generic.List<Account> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
