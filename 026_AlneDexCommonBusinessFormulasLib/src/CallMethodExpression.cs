namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    public class CallMethodExpression : CallMethodExpressionGenerated {

        #region Public Methods

        public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer)
        {
            var sb = new StringBuilder();
            sb.Append(this.MethodName);
            sb.Append("(");
            if (this.MethodArguments != null)
            {
                var args = new List<Expression>();
                foreach (var item in this.MethodArguments)
                {
                    args.Add(item.Item);
                }
                for (int i = 0; i < args.Count; i++)
                {
                    sb.Append(args.ElementAt(i).GetCSharpExpression(useValueWrapper, layer));
                    if (i + 1 < args.Count)
                    {
                        sb.Append(",");
                    }
                }
            }
            sb.Append(")");
            return sb.ToString();
        }
        public override string GetFriendlyExpression()
        {
            var sb = new StringBuilder();
            sb.Append(this.MethodName);
            sb.Append("(");
            if (this.MethodArguments != null)
            {
                var args = new List<Expression>();
                foreach (var item in this.MethodArguments)
                {
                    args.Add(item.Item);
                }
                for (int i = 0; i < args.Count; i++)
                {
                    sb.Append(args.ElementAt(i).GetFriendlyExpression());
                    if (i + 1 < args.Count)
                    {
                        sb.Append(",");
                    }
                }
            }
            sb.Append(")");
            return sb.ToString();
        }

        #endregion //Public Methods
    }
}
