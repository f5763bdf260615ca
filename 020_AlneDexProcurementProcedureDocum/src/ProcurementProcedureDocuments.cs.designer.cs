namespace AlneDex.ProcurementProcedureDocuments.MetaModel {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/docs")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/docs", IsNullable=false)]
    public class ProcurementDocsConfigGenerated {
        
        private System.Collections.Generic.List<ProcurementDocType> procurementDocField;

        [System.Xml.Serialization.XmlElementAttribute("ProcurementDoc")]
        public virtual System.Collections.Generic.List<ProcurementDocType> ProcurementDoc {
            get {
                return this.procurementDocField;
            }
            set {
                this.procurementDocField = value;
            }
        }
    }
}
