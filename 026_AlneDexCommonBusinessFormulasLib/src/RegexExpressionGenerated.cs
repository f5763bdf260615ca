using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    /// <summary>
    /// Determina a estrutura de verificação de regular expression.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.models.example/mdastudio/models/expressionsModel")]
    [XmlRoot(Namespace = "http://www.models.example/mdastudio/models/expressionsModel", IsNullable = true)]
    public class RegexExpressionGenerated : Expression
    {
        private ExpressionChoice valueField;

        private ExpressionChoice patternField;

        /// <summary>
        /// Obtém a Expressão a ser verificada.
        /// </summary>
        public virtual ExpressionChoice Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        /// <summary>
        /// Obtém o padrão da regular expression.
        /// </summary>
        public virtual ExpressionChoice Pattern
        {
            get
            {
                return this.patternField;
            }
            set
            {
                this.patternField = value;
            }
        }
    }
}
