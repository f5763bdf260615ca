using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.CommonExceptions;
using Fenlalio.CommonLibrary.Common.Localization.ModelElements;
using Fenlalio.CommonLibrary.Common.ModelElements.ValueModelElements;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
	/// <summary>
	/// Responsável por realizar a verificação de um objeto.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.models.example/mdastudio/models/expressionsModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.models.example/mdastudio/models/expressionsModel", IsNullable = true)]
	public class IsInStateExpression : IsInStateExpressionGenerated
	{
	}
}
