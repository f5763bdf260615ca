namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ProjectPropertiesOverridesGenerated {
        
        private System.Collections.Generic.List<PropertyOverrideDefinition> overridesField;

        private string nameField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Override", Namespace="http://codemadesimple.codeplex.com/propertiesManagement", IsNullable=false)]
        public virtual System.Collections.Generic.List<PropertyOverrideDefinition> Overrides {
            get {
                return this.overridesField;
            }
            set {
                this.overridesField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ProjectPropertiesOverrides : ProjectPropertiesOverridesGenerated {
        
    }
}
