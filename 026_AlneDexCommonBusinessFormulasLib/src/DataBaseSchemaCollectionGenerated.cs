namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class DataBaseSchemaCollectionGenerated {
        private System.Collections.Generic.List<DeployDataBaseSchema> schemaField;

        [System.Xml.Serialization.XmlElementAttribute("Schema")]
        public virtual System.Collections.Generic.List<DeployDataBaseSchema> Schema {
            get {
                return this.schemaField;
            }
            set {
                this.schemaField = value;
            }
        }
    }
}
