namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class DeployGroupCollectionGenerated {
        private System.Collections.Generic.List<DeployGroup> groupField;

        [System.Xml.Serialization.XmlElementAttribute("Group")]
        public virtual System.Collections.Generic.List<DeployGroup> Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
    }
}
