using System.Xml.Serialization;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.models.example/mdastudio/models/expressionsModel")]
    [XmlRoot(Namespace = "http://www.models.example/mdastudio/models/expressionsModel", IsNullable = true)]
    public class NullExpressionGenerated : Expression
    { 
    }
}
