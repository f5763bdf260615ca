using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.models.example/mdastudio/models/expressionsModel")]
    [XmlRoot(Namespace = "http://www.models.example/mdastudio/models/expressionsModel", IsNullable = true)]
    public class UserRuntimeSettingExpressionGenerated : Expression
    {
        private string keyField;

        private string valueField;

        /// <summary>
        /// Obtém ou define a chave a ser pesquisada.
        /// </summary>
        [XmlAttribute]
        public virtual string Key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
            }
        }

        /// <summary>
        /// Obtém ou define o valor padrão caso a busca falhe.
        /// </summary>
        [XmlAttribute]
        public virtual string Value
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
    }
}
