namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    public class HasValueExpression : HasValueExpressionGenerated {

        #region Public Methods

        public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer)
        {
            string sb = null;
            var item = this.Item;
            if (item is NIEExpression)
            {
                if (layer == ApplicationScopeEnum.Entity)
                {
                    sb = string.Format("{0} != null", item.GetCSharpExpression(useValueWrapper,layer));
                }
                else
                {
                    sb = string.Format("{0}.HasValue", item.GetCSharpExpression(useValueWrapper,layer));
                }
            }
            else
            {
                sb = string.Format("!Object.Equals({0}, null)", item.GetCSharpExpression(useValueWrapper,layer));
            }
            return sb;
        }
        public override string GetFriendlyExpression()
        {
            return string.Format("IS_NOT_NULL({0})", this.Item.GetFriendlyExpression());
        }

        #endregion //Public Methods
    }
}
