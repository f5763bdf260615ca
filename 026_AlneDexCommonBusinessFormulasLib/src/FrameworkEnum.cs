using AlneDex.CommonBusiness.FormulasLibrary.Expressions;
using System.Xml.Serialization;


namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mdastudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.mdastudio.example/mdastudio/models/configurationManagementModel", IsNullable = false)]
    public enum FrameworkEnum
    {

        NoManagedCode,

        [System.Xml.Serialization.XmlEnumAttribute("v1.1")]
        v11,

        [System.Xml.Serialization.XmlEnumAttribute("v2.0")]
        v20,

        [System.Xml.Serialization.XmlEnumAttribute("v4.0")]
        v40,

        [System.Xml.Serialization.XmlEnumAttribute("v4.7")]
        v47,
    }
}
