namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mdastudio.example/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mdastudio.example/models/expressionsModel", IsNullable=true)]
    public partial class DelegateValuePropertyExpressionGenerated : Expression
    {
        private List<MethodArgumentsExpression> methodArgumentsField;

        private string methodNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MethodArguments")]
        public virtual List<MethodArgumentsExpression> MethodArguments
        {
            get
            {
                return this.methodArgumentsField;
            }
            set
            {
                this.methodArgumentsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string MethodName
        {
            get
            {
                return this.methodNameField;
            }
            set
            {
                this.methodNameField = value;
            }
        }
    }
}
