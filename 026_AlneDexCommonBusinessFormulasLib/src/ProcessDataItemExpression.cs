using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    /// <summary>
    /// Representa a recuperação de um valor de um processo de negócio (solicitação).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlInclude(typeof (RequestProcessDataItemExpression))]
    [XmlInclude(typeof (ReplyProcessDataItemExpression))]
    [XmlType(Namespace = "http://www.models.example/mdastudio/models/expressionsModel")]
    [XmlRoot(Namespace = "http://www.models.example/mdastudio/models/expressionsModel", IsNullable = true)]
    public abstract class ProcessDataItemExpression : ProcessDataItemExpressionGenerated
    {
    }
}
