using System.Xml.Serialization;

namespace AlneDex.BusinessItemLibraryProperties
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public partial class ItemLineExceptionStateGenerated {
        
        private string nameField;
        
        private string procedureProfileDocNameField;
        
        private string procedureProfileNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ProcedureProfileDocName {
            get {
                return this.procedureProfileDocNameField;
            }
            set {
                this.procedureProfileDocNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ProcedureProfileName {
            get {
                return this.procedureProfileNameField;
            }
            set {
                this.procedureProfileNameField = value;
            }
        }
    }

}
