namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ReferenceCollectionGenerated {
        private System.Collections.Generic.List<Reference> itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Project", typeof(ProjectReference))]
        [System.Xml.Serialization.XmlElementAttribute("Library", typeof(LibraryReference))]
        public virtual System.Collections.Generic.List<Reference> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
