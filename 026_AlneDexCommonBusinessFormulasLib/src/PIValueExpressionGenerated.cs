namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mdastudio.example/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mdastudio.example/models/expressionsModel", IsNullable=true)]
    public partial class PIValueExpressionGenerated : Expression
    {
    }
}
