namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ActionsBeforeCollectionGenerated {
        private System.Collections.Generic.List<object> itemsField;

        [System.Xml.Serialization.XmlElementAttribute("StopWindowsService", typeof(StopWindowsService))]
        [System.Xml.Serialization.XmlElementAttribute("RecycleIndex", typeof(RecycleIndex))]
        [System.Xml.Serialization.XmlElementAttribute("StopApplicationPool", typeof(StopApplicationPool))]
        public virtual System.Collections.Generic.List<object> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
