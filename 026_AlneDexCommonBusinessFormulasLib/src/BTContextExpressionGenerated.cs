using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    /// <summary>
    /// Recupera dados do contexto de passagem do trigger
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.models.example/mdastudio/models/expressionsModel")]
    [XmlRoot(Namespace = "http://www.models.example/mdastudio/models/expressionsModel", IsNullable = true)]
    public class BTContextExpressionGenerated : Expression
    {
        private string valueKeyField;

        /// <summary>
        /// Obtém o Valor da chave que será buscado no Contexto
        /// </summary>
        [XmlAttribute]
        public virtual string ValueKey
        {
            get
            {
                return this.valueKeyField;
            }
            set
            {
                this.valueKeyField = value;
            }
        }
    }
}
