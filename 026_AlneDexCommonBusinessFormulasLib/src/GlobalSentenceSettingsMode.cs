using System.Xml.Serialization;

using AlneDex.CommonBusiness.FormulasLibrary.Expressions;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mdastudio.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.mdastudio.example/mdastudio/models/common", IsNullable = false)]
    public enum GlobalSentenceSettingsMode
    {

        Full,

        Codes,
    }
}
