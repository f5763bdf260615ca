namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class CSharpBuildSolutionConfigGenerated {
        
        private System.Collections.Generic.List<Reference> projectsToBuildField;
        
        private string configurationNameField;



        [System.Xml.Serialization.XmlArrayItemAttribute("Project", typeof(ProjectReference), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Library", typeof(LibraryReference), IsNullable=false)]
        public virtual System.Collections.Generic.List<Reference> ProjectsToBuild {
            get {
                return this.projectsToBuildField;
            }
            set {
                this.projectsToBuildField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ConfigurationName {
            get {
                return this.configurationNameField;
            }
            set {
                this.configurationNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    public class CSharpBuildSolutionConfig : CSharpBuildSolutionConfigGenerated {
    }
}
