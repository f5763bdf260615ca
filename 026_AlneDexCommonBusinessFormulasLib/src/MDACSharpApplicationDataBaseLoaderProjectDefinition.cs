namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    public class MDACSharpApplicationDataBaseLoaderProjectDefinitionGenerated : MDACSharpApplicationCSharpProjectDefinition {
        
        private string dataBaseNameField;








        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DataBaseName {
            get {
                return this.dataBaseNameField;
            }
            set {
                this.dataBaseNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    public class MDACSharpApplicationDataBaseLoaderProjectDefinition : MDACSharpApplicationDataBaseLoaderProjectDefinitionGenerated {
    }
}
