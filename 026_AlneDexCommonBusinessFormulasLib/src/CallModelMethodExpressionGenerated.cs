using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.models.example/mdastudio/models/expressionsModel")]
    [XmlRoot(Namespace = "http://www.models.example/mdastudio/models/expressionsModel", IsNullable = true)]
    public class CallModelMethodExpressionGenerated : Expression
    {
        private ExpressionChoice itemTypeField;

        private string methodNameField;

        /// <summary>
        /// Obtém ou define o objeto que é um tipo de modelo a executar o método.
        /// </summary>
        public virtual ExpressionChoice itemType
        {
            get
            {
                return this.itemTypeField;
            }
            set
            {
                this.itemTypeField = value;
            }
        }

        /// <summary>
        /// Obtém ou define o nome do método a ser executado.
        /// </summary>
        [XmlAttribute]
        public virtual string MethodName
        {
            get
            {
                return this.methodNameField;
            }
            set
            {
                this.methodNameField = value;
            }
        }
    }
}
