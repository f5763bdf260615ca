using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    /// <summary>
    /// Responsável por realizar a verificação de um objeto.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.models.example/mdastudio/models/expressionsModel")]
    [XmlRoot(Namespace = "http://www.models.example/mdastudio/models/expressionsModel", IsNullable = true)]
    public class IsInStateExpressionGenerated : Expression
    {
        private ExpressionChoice valueField;

        private List<IsInStateExpressionState> statesField;

        /// <summary>
        /// Obtém ou define a expressão a ser avaliada.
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
        /// Obtém ou define os estados de entidades a Avaliar.
        /// </summary>
        [XmlArrayItem("State", IsNullable = false)]
        public virtual List<IsInStateExpressionState> States
        {
            get
            {
                return this.statesField;
            }
            set
            {
                this.statesField = value;
            }
        }
    }
}
