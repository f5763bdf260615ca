namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    public class CallMethodExpressionGenerated : Expression {
        
        private System.Collections.Generic.List<MethodArgumentsExpression> methodArgumentsField;
        
        private ExpressionChoice returnTypeField;
        
        private string methodNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("MethodArguments")]
        public virtual System.Collections.Generic.List<MethodArgumentsExpression> MethodArguments {
            get {
                return this.methodArgumentsField;
            }
            set {
                this.methodArgumentsField = value;
            }
        }
        
        public virtual ExpressionChoice ReturnType {
            get {
                return this.returnTypeField;
            }
            set {
                this.returnTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string MethodName {
            get {
                return this.methodNameField;
            }
            set {
                this.methodNameField = value;
            }
        }
    }
}
