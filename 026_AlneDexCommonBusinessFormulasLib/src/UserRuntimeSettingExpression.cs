using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
	/// <summary>
	/// A fórmula que traz uma configuração do usuário.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.models.example/mdastudio/models/expressionsModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.models.example/mdastudio/models/expressionsModel", IsNullable = true)]
	public class UserRuntimeSettingExpression : UserRuntimeSettingExpressionGenerated
	{
	}
}
