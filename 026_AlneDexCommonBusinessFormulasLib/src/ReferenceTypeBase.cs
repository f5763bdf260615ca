using System.Xml.Serialization;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.models-vendor.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.models-vendor.example/mdastudio/models/common", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InterfaceReferenceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataContractReferenceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NIEReferenceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NIEAttributeReferenceType))]
    public abstract class ReferenceTypeBase : ReferenceTypeBaseGenerated
    {
    }
}
