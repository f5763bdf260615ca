namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Environment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Application))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplication))]
    public class ConfigurationManagementObjectGenerated {
        
        public ConfigurationManagementObjectGenerated() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Environment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Application))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplication))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public abstract class ConfigurationManagementObject : ConfigurationManagementObjectGenerated {
    }
}
