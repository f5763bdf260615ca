namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class DatabaseColectionGenerated {
        private System.Collections.Generic.List<DataBase> databaseField;

        [System.Xml.Serialization.XmlElementAttribute("Database")]
        public virtual System.Collections.Generic.List<DataBase> Database {
            get {
                return this.databaseField;
            }
            set {
                this.databaseField = value;
            }
        }
    }
}
