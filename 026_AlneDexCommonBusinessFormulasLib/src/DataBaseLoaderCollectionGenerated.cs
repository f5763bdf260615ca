namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class DataBaseLoaderCollectionGenerated {
        private System.Collections.Generic.List<DeployDataBaseLoader> loaderField;

        [System.Xml.Serialization.XmlElementAttribute("Loader")]
        public virtual System.Collections.Generic.List<DeployDataBaseLoader> Loader {
            get {
                return this.loaderField;
            }
            set {
                this.loaderField = value;
            }
        }
    }
}
