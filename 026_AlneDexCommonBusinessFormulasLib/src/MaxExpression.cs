namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System.CodeDom.Compiler;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System;
    using System.Text;
    using Fenlalio.CommonLibrary.Common.Infra.Enum;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [XmlTypeAttribute(Namespace="http://www.solleren.com/mdastudio/models/expressionsModel")]
    [XmlRootAttribute(Namespace="http://www.solleren.com/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class MaxExpression : MaxExpressionGenerated
    {
        public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Math.Max(");
            builder.Append(FirstArg.GetCSharpExpression(false, layer));
            builder.Append(", ");
            builder.Append(SecondArg.GetCSharpExpression(false, layer));
            builder.Append(")");
            return builder.ToString();
        }

        public override string GetFriendlyExpression()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("MAX(");
            builder.Append(FirstArg.GetFriendlyExpression());
            builder.Append(", ");
            builder.Append(SecondArg.GetFriendlyExpression());
            builder.Append(")");
            return builder.ToString();
        }
    }
}
