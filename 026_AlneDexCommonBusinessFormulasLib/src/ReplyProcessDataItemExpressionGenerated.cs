using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ModelElements.ConditionalModelElements;
using Fenlalio.CommonLibrary.Common.ModelElements.ExpressionModelElements;
using Fenlalio.CommonLibrary.Common.ModelElements.ValueModel;
using Fenlalio.CommonLibrary.Common.ModelElements.ValueModelElements;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.models.example/mdastudio/models/expressionsModel")]
    [XmlRoot(Namespace = "http://www.models.example/mdastudio/models/expressionsModel", IsNullable = true)]
    public class ReplyProcessDataItemExpressionGenerated : ProcessDataItemExpression
    {
    }
}
