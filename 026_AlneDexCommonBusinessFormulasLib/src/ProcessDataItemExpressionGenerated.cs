using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlInclude(typeof(ReplyProcessDataItemExpression))]
    [XmlInclude(typeof(RequestProcessDataItemExpression))]
    [XmlType(Namespace = "http://www.models.example/mdastudio/models/expressionsModel")]
    [XmlRoot(Namespace = "http://www.models.example/mdastudio/models/expressionsModel", IsNullable = true)]
    public class ProcessDataItemExpressionGenerated : Expression
    {
        private string nameField;

        /// <summary>
        /// Obtém ou define o nome da propriedade a ser descoberta.
        /// </summary>
        [XmlAttribute]
        public virtual string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }
}
