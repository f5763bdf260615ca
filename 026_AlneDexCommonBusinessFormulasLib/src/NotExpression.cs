using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    /// <summary>
    /// Realizar a expressão de ! em outra expressão.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.models.example/mdastudio/models/expressionsModel")]
    [XmlRoot(Namespace = "http://www.models.example/mdastudio/models/expressionsModel", IsNullable = true)]
    public class NotExpression : NotExpressionGenerated
    {
        /// <summary>
        /// Obtém a Expressão Válida no C#.
        /// </summary>
        /// <param name="useValueWrapper">caso o value wrapper seja utilizado</param>
        /// <param name="layer">a camada da aplicação em que a expressão será utilizada</param>
        /// <returns>
        /// Retornar a Expressão em formato C#
        /// </returns>
        public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer)
        {
            return string.Format(@"!({0})", this.Item.GetCSharpExpression(useValueWrapper, layer));
        }


        /// <summary>
        /// Obtém a Expressão Válida para ser exibida na Validação (fieldset e PI → Header e Tree)
        /// </summary>
        /// <returns>
        /// Retornar a Expressão em formato Exibição
        /// </returns>
        public override string GetFriendlyExpression()
        {
            return string.Format(@"NOT({0})", this.Item.GetFriendlyExpression());
        }
    }
}
