namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System.CodeDom.Compiler;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Text;
    using Fenlalio.CommonLibrary.Common.Infra.Enum;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [XmlTypeAttribute(Namespace="http://www.solleren.com/mdastudio/models/expressionsModel")]
    [XmlRootAttribute(Namespace="http://www.solleren.com/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class IsVisibleExpression : IsVisibleExpressionGenerated
    {
        public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer)
        {
            StringBuilder builder = new StringBuilder();

            var variable = new NIEExpression();

            variable.Path = this.Path;

            var expStr = variable.GetCSharpExpression(useValueWrapper, layer);

            builder.Append(expStr);
            builder.Append(".IsVisible");

            return builder.ToString();
        }
    }
}
