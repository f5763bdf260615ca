namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MVCHtmlElementExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MVCViewCheckBoxListExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MVCViewPerspectivePlaceholderExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StaticContentExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MVCViewElementExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MVCViewElementSelectedIndexExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MVCViewElementValueExpression))]
    public partial class MVCViewExpressionGenerated : MVCExpression
    {
    }
}
