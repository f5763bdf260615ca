namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Text;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    public class GreaterOrEqualThanExpression : GreaterOrEqualThanExpressionGenerated {

        #region Public Methods

        public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer)
        {
            var sb = new StringBuilder();
            sb.Append(this.FirstArg.GetCSharpExpression(false, layer));
            sb.Append(" >= ");
            sb.Append(this.SecondArg.GetCSharpExpression(false, layer));
            return sb.ToString();
        }
        public override string GetFriendlyExpression()
        {
            var sb = new StringBuilder();
            sb.Append(this.FirstArg.GetFriendlyExpression());
            sb.Append(" >= ");
            sb.Append(this.SecondArg.GetFriendlyExpression());
            return sb.ToString();
        }

        #endregion //Public Methods
    }
}
