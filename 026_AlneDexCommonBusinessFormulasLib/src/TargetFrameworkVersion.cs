using System.Xml.Serialization;
using AlneDex.CommonBusiness.FormulasLibrary.Expressions;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mdastudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.mdastudio.example/mdastudio/models/configurationManagementModel", IsNullable = false)]
    public enum TargetFrameworkVersion
    {

        [System.Xml.Serialization.XmlEnumAttribute("v1.0")]
        v10,

        [System.Xml.Serialization.XmlEnumAttribute("v1.1")]
        v11,

        [System.Xml.Serialization.XmlEnumAttribute("v2.0")]
        v20,

        [System.Xml.Serialization.XmlEnumAttribute("v3.0")]
        v30,

        [System.Xml.Serialization.XmlEnumAttribute("v3.5")]
        v35,

        [System.Xml.Serialization.XmlEnumAttribute("v4.0")]
        v40,

        [System.Xml.Serialization.XmlEnumAttribute("v4.7")]
        v47,
    }
}
