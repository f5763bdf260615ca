namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    public class ElseExpression : ElseExpressionGenerated {
        
        #region Public Methods

        public override bool ContainsExpressionType<T>()
        {
            if ((this.Expression1 != null && this.Expression1.ContainsExpressionType<T>()))
            {
                return true;
            }
            if ((this.Then != null && this.Then.ContainsExpressionType<T>()))
            {
                return true;
            }
            return false;
        }

        public override bool ContainsVariable(string variableName)
        {
            if ((this.Expression1 != null && this.Expression1.ContainsVariable(variableName)))
            {
                return true;
            }
            if ((this.Then != null && this.Then.ContainsVariable(variableName)))
            {
                return true;
            }
            return false;
        }

        public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer)
        {
            var sb = new StringBuilder();
            sb.Append("else ");
            if ((this.Expression1 != null))
            {
                sb.Append(string.Format("if ({0})", this.Expression1.GetCSharpExpression(useValueWrapper, layer)));
            }
            if ((this.Then != null))
            {
                sb.AppendLine("{");
                sb.AppendLine(this.Then.GetCSharpExpression(useValueWrapper, layer));
                sb.AppendLine("}");
            }
            return sb.ToString();
        }
        public override string GetFriendlyExpression()
        {
            var sb = new StringBuilder();
            sb.Append("ELSE ");
            if ((this.Expression1 != null))
            {
                sb.Append(string.Format("IF ({0})", this.Expression1.GetFriendlyExpression()));
            }
            if ((this.Then != null))
            {
                sb.AppendLine("{");
                sb.AppendLine(this.Then.GetFriendlyExpression());
                sb.AppendLine("}");
            }
            return sb.ToString();
        }
        public override void GetLiteralExpressions(List<LiteralExpression> list)
        {
            if ((this.Expression1 != null))
            {
                this.Expression1.GetLiteralExpressions(list);
            }
            if ((this.Then != null))
            {
                this.Then.GetLiteralExpressions(list);
            }
        }

        #endregion //Public Methods
    }
}
