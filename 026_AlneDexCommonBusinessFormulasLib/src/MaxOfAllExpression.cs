namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Fenlalio.CommonLibrary.Common.Infra.Enum;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [XmlTypeAttribute(Namespace="http://www.solleren.com/mdastudio/models/expressionsModel")]
    [XmlRootAttribute(Namespace="http://www.solleren.com/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class MaxOfAllExpression : MaxOfAllExpressionGenerated
    {
        public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer)
        {
            List<LiteralExpression> literals = new List<LiteralExpression>();
            this.Item.GetLiteralExpressions(literals);

            List<string> varNames = new List<string>();
            foreach (LiteralExpression item in literals)
            {
                if (!varNames.Contains(item.Value))
                {
                    varNames.Add(item.Value);
                }
            }

            StringBuilder builder = new StringBuilder();
            builder.Append("FormulasHelper.Max<Decimal>(new List<IList<Decimal>>() { ");
            for (int i = 0; i < varNames.Count; i++)
            {
                builder.Append(varNames[i]);
                if (i < varNames.Count - 1)
                {
                    builder.Append(", ");
                }
            }
            builder.Append(" },  new Func<IList<Decimal>, Decimal>((VALUES) => (");
            string str = this.Item.GetCSharpExpression(false, layer);
            if (varNames.Count > 0)
            {
                string pattern = "(?<!\\w)(" + string.Join("|", varNames.OrderByDescending(n => n.Length).Select(n => Regex.Escape(n))) + ")(?!\\w)";
                str = Regex.Replace(str, pattern, m => "VALUES[" + varNames.IndexOf(m.Value) + "]");
            }
            builder.Append(str);
            builder.Append(")))");

            return builder.ToString();
        }

        public override string GetFriendlyExpression()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("MAX_OF_ALL(");
            builder.Append(Item.GetFriendlyExpression());
            builder.Append(")");
            return builder.ToString();
        }

        public override void GetLiteralExpressions(List<LiteralExpression> list)
        {
            List<LiteralExpression> children = new List<LiteralExpression>();
            this.Item.GetLiteralExpressions(children);
            foreach (LiteralExpression child in children)
            {
                child.IsMultipleVariable = true;
            }
            list.AddRange(children);
        }
    }
}
