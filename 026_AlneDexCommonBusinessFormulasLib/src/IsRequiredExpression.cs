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
    public partial class IsRequiredExpression : IsRequiredExpressionGenerated
    {
        public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(Path);
            builder.Append(".IsRequiredAttribue");
            return builder.ToString();
        }
    }
}
