using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    /// <summary>
    /// Uma estrutura que determina uma avaliação para executar uma expressão.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.models.example/mdastudio/models/expressionsModel")]
    [XmlRoot(Namespace = "http://www.models.example/mdastudio/models/expressionsModel", IsNullable = true)]
    public class TernaryOperatorExpressionGenerated : Expression
    {
        private BooleanExpressionChoice ifField;

        private ExpressionChoice thenField;

        private ExpressionChoice elseField;

        /// <summary>
        /// Obtém ou define a avaliação que se executada, realiza a expressão Then.
        /// </summary>
        public virtual BooleanExpressionChoice If
        {
            get
            {
                return this.ifField;
            }
            set
            {
                this.ifField = value;
            }
        }

        /// <summary>
        /// Obtém ou define a expressão a realizar caso a avaliação retorne verdadeiro.
        /// </summary>
        public virtual ExpressionChoice Then
        {
            get
            {
                return this.thenField;
            }
            set
            {
                this.thenField = value;
            }
        }

        /// <summary>
        /// Obtém ou define a expressão a realizar caso a avaliação retorne falso.
        /// </summary>
        public virtual ExpressionChoice Else
        {
            get
            {
                return this.elseField;
            }
            set
            {
                this.elseField = value;
            }
        }
    }
}
