using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.models.example/mdastudio/models/expressionsModel")]
    [XmlRoot(Namespace = "http://www.models.example/mdastudio/models/expressionsModel", IsNullable = true)]
    public class BTContextPropertyExpressionGenerated : Expression
    {
        private BTContextProperty nameField;

        /// <summary>
        /// Obtém ou define a propriedade a ser descoberta.
        /// </summary>
        [XmlAttribute]
        public virtual BTContextProperty Name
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
