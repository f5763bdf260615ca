namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ClusterCollectionGenerated {
        private System.Collections.Generic.List<Cluster> clusterField;

        [System.Xml.Serialization.XmlElementAttribute("Cluster")]
        public virtual System.Collections.Generic.List<Cluster> Cluster {
            get {
                return this.clusterField;
            }
            set {
                this.clusterField = value;
            }
        }
    }
}
