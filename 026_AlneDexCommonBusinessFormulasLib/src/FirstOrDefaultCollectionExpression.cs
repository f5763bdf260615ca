namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Linq;
    using System.Text;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    public class FirstOrDefaultCollectionExpression : FirstOrDefaultCollectionExpressionGenerated {

        #region Public Methods

        public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer)
        {
            var sb = new StringBuilder();
            sb.Append(this.Argument.Item.GetCSharpExpression(useValueWrapper, layer));
            sb.Append(".FirstOrDefault()");
            return sb.ToString();
        }
        public override string GetFriendlyExpression()
        {
            var sb = new StringBuilder();
            sb.Append("FIRST_OR_DEFAULT(");
            sb.Append(this.Argument.Item.GetFriendlyExpression());
            sb.Append(")");
            return sb.ToString();
        }

        #endregion //Public Methods
    }
}
