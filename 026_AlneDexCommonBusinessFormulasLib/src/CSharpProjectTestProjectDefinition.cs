namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class CSharpProjectTestProjectDefinitionGenerated {
        private System.Collections.Generic.List<Reference> referencesField;

        private CsharpProjectSolutionDefinition solutionField;

        private bool hasEnvRidesField;

        public CSharpProjectTestProjectDefinitionGenerated() {
            this.hasEnvRidesField = false;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Library", typeof(LibraryReference), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Project", typeof(ProjectReference), IsNullable=false)]
        public virtual System.Collections.Generic.List<Reference> References {
            get {
                return this.referencesField;
            }
            set {
                this.referencesField = value;
            }
        }
        
        public virtual CsharpProjectSolutionDefinition Solution {
            get {
                return this.solutionField;
            }
            set {
                this.solutionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool HasEnvRides {
            get {
                return this.hasEnvRidesField;
            }
            set {
                this.hasEnvRidesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class CSharpProjectTestProjectDefinition : CSharpProjectTestProjectDefinitionGenerated {
        
    }
}
