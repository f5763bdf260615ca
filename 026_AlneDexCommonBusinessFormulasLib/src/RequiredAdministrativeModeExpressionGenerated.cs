using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    /// <summary>
    /// Uma propriedade de tela que dita o modo de administração de um processo de negócio.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.models.example/mdastudio/models/expressionsModel")]
    [XmlRoot(Namespace = "http://www.models.example/mdastudio/models/expressionsModel", IsNullable = true)]
    public class RequiredAdministrativeModeExpressionGenerated : Expression
    {
        private RequiredAdministrativeModes valueField;

        private bool valueFieldSpecified;

        /// <summary>
        /// Obtém ou define o tipo da propriedade.
        /// </summary>
        [XmlAttribute]
        public virtual RequiredAdministrativeModes Value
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

        [XmlIgnore]
        public virtual bool ValueSpecified
        {
            get
            {
                return this.valueFieldSpecified;
            }
            set
            {
                this.valueFieldSpecified = value;
            }
        }
    }
}
