namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common.Infra.Enum;
    using System.Linq;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [XmlTypeAttribute(Namespace="http://www.solleren.com/mdastudio/models/expressionsModel")]
    [XmlRootAttribute(Namespace="http://www.solleren.com/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class LiteralExpression : LiteralExpressionGenerated
    {
        // this flag indicates whether the literal comes from multiple values.
        public bool IsMultipleVariable { get; set; }

        public override bool ContainsVariable(string variableName)
        {
            return this.Value.Equals(variableName);
        }

        public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer)
        {
            return this.Value;
        }

        public override string GetFriendlyExpression()
        {
            return this.Value;
        }

        public override void GetLiteralExpressions(List<LiteralExpression> list)
        {
            list.Add(this);
        }
    }
}
