namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System.CodeDom.Compiler;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [XmlIncludeAttribute(typeof(IsEnableExpression))]
    [XmlIncludeAttribute(typeof(IsDirtyExpression))]
    [XmlIncludeAttribute(typeof(CurrentNIEExpression))]
    [XmlIncludeAttribute(typeof(IsNewExpression))]
    [XmlIncludeAttribute(typeof(IsValidExpression))]
    [XmlIncludeAttribute(typeof(IsVisibleExpression))]
    [XmlIncludeAttribute(typeof(IsRequiredExpression))]
    [XmlIncludeAttribute(typeof(GetValueExpression))]
    [XmlTypeAttribute(Namespace="http://www.solleren.com/mdastudio/models/expressionsModel")]
    [XmlRootAttribute(Namespace="http://www.solleren.com/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class NIEExpression : NIEExpressionGenerated
    {
    }
}
