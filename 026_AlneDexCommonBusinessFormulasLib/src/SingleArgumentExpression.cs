namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SqrtExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsTrueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsNullExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbsExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountCollectionExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NegExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FactExpression))]
    public abstract class SingleArgumentExpression : SingleArgumentExpressionGenerated {

        #region Public Methods

        public override bool ContainsVariable(string variableName)
        {
            return this.Item.ContainsVariable(variableName);
        }

        public override bool ContainsExpressionType<T>()
        {
            return this.Item.GetType() == typeof(T) || this.Item.ContainsExpressionType<T>();
        }

        public override void GetLiteralExpressions(List<LiteralExpression> list)
        {
            this.Item.GetLiteralExpressions(list);
        }

        #endregion //Public Methods
    }
}
