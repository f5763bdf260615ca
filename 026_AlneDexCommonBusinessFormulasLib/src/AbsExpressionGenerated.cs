using System.Xml.Serialization;
using AlneDex.CommonBusiness.FormulasLibrary.Generation;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.CommonExceptions;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    /// <summary>
    ///     A fórmula que recupera o valor absoluto de um tipo numérico.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.models.example/mdastudio/models/expressionsModel")]
    [XmlRoot(Namespace = "http://www.models.example/mdastudio/models/expressionsModel", IsNullable = true)]
    public class AbsExpressionGenerated : SingleArgumentExpression
    {
    }
}
