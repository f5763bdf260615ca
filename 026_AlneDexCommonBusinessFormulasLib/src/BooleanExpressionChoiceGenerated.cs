using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    /// <summary>
    /// Uma opção de expressão que realiza avaliação de objetos passados por argumento.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.models.example/mdastudio/models/expressionsModel")]
    [XmlRoot(Namespace = "http://www.models.example/mdastudio/models/expressionsModel", IsNullable = true)]
    public class BooleanExpressionChoiceGenerated : Expression
    {
        private Expression itemField;

        [XmlElement("GetValue", typeof(GetValueExpression))]
        [XmlElement("Equals", typeof(EqualsExpression))]
        [XmlElement("Like", typeof(LikeExpression))]
        [XmlElement("GreaterOrEqualThan", typeof(GreaterOrEqualThanExpression))]
        [XmlElement("GreaterThan", typeof(GreaterThanExpression))]
        [XmlElement("HasValue", typeof(HasValueExpression))]
        [XmlElement("IsDirty", typeof(IsDirtyExpression))]
        [XmlElement("IsEnable", typeof(IsEnableExpression))]
        [XmlElement("IsInState", typeof(IsInStateExpression))]
        [XmlElement("IsNew", typeof(IsNewExpression))]
        [XmlElement("IsNull", typeof(IsNullExpression))]
        [XmlElement("IsRequired", typeof(IsRequiredExpression))]
        [XmlElement("IsTrue", typeof(IsTrueExpression))]
        [XmlElement("IsValid", typeof(IsValidExpression))]
        [XmlElement("IsVisible", typeof(IsVisibleExpression))]
        [XmlElement("Regex", typeof(RegexExpression))]
        [XmlElement("Contains", typeof(ContainsValueExpression))]
        [XmlElement("LowerThan", typeof(LowerThanExpression))]
        [XmlElement("Not", typeof(NotExpression))]
        [XmlElement("OR", typeof(OrExpression))]
        [XmlElement("LowerOrEqualThan", typeof(LowerOrEqualThanExpression))]
        [XmlElement("RequiredAdministrative", typeof(RequiredAdministrativeModeExpression))]
        [XmlElement("AND", typeof(AndExpression))]
        public virtual Expression Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
