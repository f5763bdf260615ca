namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System.CodeDom.Compiler;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Common.Infra.Enum;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [XmlTypeAttribute(Namespace="http://www.solleren.com/mdastudio/models/expressionsModel")]
    [XmlRootAttribute(Namespace="http://www.solleren.com/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class IsNullExpression : IsNullExpressionGenerated
    {
        public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer)
        {
            return string.Format("{0} == null", this.Item.GetCSharpExpression(useValueWrapper, layer));
        }

        public override string GetFriendlyExpression()
        {
            return string.Format("IS_NULL({0})", this.Item.GetFriendlyExpression());
        }
    }
}
