using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.CommonExceptions;
using Fenlalio.CommonLibrary.Common.Localization.ModelElements;
using Fenlalio.CommonLibrary.Common.ModelElements.ValueModelElements;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    /// <summary>
    /// Determina a estrutura de verificação de regular expression.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.models.example/mdastudio/models/expressionsModel")]
    [XmlRoot(Namespace = "http://www.models.example/mdastudio/models/expressionsModel", IsNullable = true)]
    public class RegexExpression : RegexExpressionGenerated
    { 
    }
}
