namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    public class MDACSharpApplicationDataBaseSchemaProjectDefinitionGenerated : MDACSharpApplicationCSharpProjectDefinition {
        
        private System.Collections.Generic.List<ExternalSchemaItem> externalSchemasField;

        private bool replaceCmdsField;
        
        private string dataBaseNameField;

        private bool generateFullTextCatalogField;

        public MDACSharpApplicationDataBaseSchemaProjectDefinitionGenerated() {
            this.replaceCmdsField = false;
            this.generateFullTextCatalogField = false;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ExternalSchema", IsNullable=false)]
        public virtual System.Collections.Generic.List<ExternalSchemaItem> ExternalSchemas {
            get {
                return this.externalSchemasField;
            }
            set {
                this.externalSchemasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool ReplaceCmds {
            get {
                return this.replaceCmdsField;
            }
            set {
                this.replaceCmdsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DataBaseName {
            get {
                return this.dataBaseNameField;
            }
            set {
                this.dataBaseNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool GenerateFullTextCatalog {
            get {
                return this.generateFullTextCatalogField;
            }
            set {
                this.generateFullTextCatalogField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    public class MDACSharpApplicationDataBaseSchemaProjectDefinition : MDACSharpApplicationDataBaseSchemaProjectDefinitionGenerated {
    }
}
