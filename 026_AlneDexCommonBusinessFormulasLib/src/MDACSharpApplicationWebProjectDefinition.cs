namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationWebFrontEndProjectDefinition))]
    public class MDACSharpApplicationWebProjectDefinitionGenerated : MDACSharpApplicationCSharpProjectDefinition {
        
        private VirtualDirectory virtualDirectoryField;



        public virtual VirtualDirectory VirtualDirectory {
            get {
                return this.virtualDirectoryField;
            }
            set {
                this.virtualDirectoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string VirtualDirectoryName { 
            get; 
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool EnableAnonymousAuthentication {
            get; 
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool EnableBasicAuthentication {
            get; 
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool EnableWindowsAuthentication {
            get; 
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ApplicationGroup {
            get; 
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationWebFrontEndProjectDefinition))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class MDACSharpApplicationWebProjectDefinition : MDACSharpApplicationWebProjectDefinitionGenerated {
    }
}
