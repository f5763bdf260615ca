using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ModelElements;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    /// <summary>
    /// Realiza expressões booleanas com a expressão OR.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.models.example/mdastudio/models/expressionsModel")]
    [XmlRoot(Namespace = "http://www.models.example/mdastudio/models/expressionsModel", IsNullable = true)]
    public class OrExpression : OrExpressionGenerated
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
            var builder = new StringBuilder();

            //só coloca parenteses caso tenha mais de 1 items
            var useParenteses = (this.Items.Count > 1);
            if (useParenteses)
            {
                builder.Append("(");
            }

            //Percorre todos os items
            foreach (Expression expression in this.Items)
            {
                builder.Append(expression.GetCSharpExpression(useValueWrapper, layer));

                if (useParenteses)
                {
                    builder.Append(" || ");
                }
            }

            //retira o último separador para não ter erro de sintaxe.
            if (useParenteses)
            {
                builder.Remove(builder.Length - 4, 4);
                builder.Append(")");
            }

            return builder.ToString();
        }


        /// <summary>
        /// Obtém a Expressão Válida para ser exibida na Validação (fieldset e PI → Header e Tree)
        /// </summary>
        /// <returns>
        /// Retornar a Expressão em formato Exibição
        /// </returns>
        public override string GetFriendlyExpression()
        {
            var builder = new StringBuilder();

            //só coloca parenteses caso tenha mais de 1 items
            var useParenteses = (this.Items.Count > 1);
            if (useParenteses)
            {
                builder.Append("(");
            }

            //Percorre todos os items
            foreach (Expression expression in this.Items)
            {
                builder.Append(expression.GetFriendlyExpression());

                if (useParenteses)
                {
                    builder.Append(" OR ");
                }
            }

            //retira o último separador para não ter erro de sintaxe.
            if (useParenteses)
            {
                builder.Remove(builder.Length - 4, 4);
                builder.Append(")");
            }

            return builder.ToString();
        }
    }
}
