namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateTimeComputedValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateTimeAddYearsExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateTimeAddMonthsExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateTimeAddDaysExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateTimeNowExpression))]
    public partial class DateTimeExpressionGenerated : Expression
    {
    }
}
