namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentifierValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LongValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FloatValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DoubleValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DecimalValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShortValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrentItemExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PerspectiveValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnumValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfigurationValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RowIndexExpression))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public class ValueExpressionGenerated : Expression {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentifierValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LongValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FloatValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DoubleValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DecimalValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShortValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrentItemExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PerspectiveValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnumValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfigurationValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RowIndexExpression))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public abstract class ValueExpression : ValueExpressionGenerated {
        
        public override bool ContainsVariable(string variableName) { return false; }
        public override bool ContainsExpressionType<T>() { return false; }
        public override void GetLiteralExpressions(System.Collections.Generic.List<LiteralExpression> list) { }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public class IntValueExpressionGenerated : ValueExpression {
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelvendor.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public class IntValueExpression : IntValueExpressionGenerated {
        
        public override string GetCSharpExpression(bool useValueWrapper, ApplicationScopeEnum layer) {
            return Value.ToString();
        }
        
        public override string GetFriendlyExpression() {
            return Value.ToString();
        }
    }
}
