using System.Collections.Generic;


namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class InvokeQueryActionGenerated : Expression
    {
        
        private QueryReference queryToInvokeField;
        
        private System.Collections.Generic.List<InvokeQueryActionParameter> parametersField;
        
        private bool instantiateParameterClassField;
        
        private bool instantiateParameterClassFieldSpecified;
        
        public virtual QueryReference QueryToInvoke
        {
            get
            {
                return this.queryToInvokeField;
            }
            set
            {
                this.queryToInvokeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Parameter", IsNullable=false)]
        public virtual System.Collections.Generic.List<InvokeQueryActionParameter> Parameters
        {
            get
            {
                return this.parametersField;
            }
            set
            {
                this.parametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool InstantiateParameterClass
        {
            get
            {
                return this.instantiateParameterClassField;
            }
            set
            {
                this.instantiateParameterClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool InstantiateParameterClassSpecified
        {
            get
            {
                return this.instantiateParameterClassFieldSpecified;
            }
            set
            {
                this.instantiateParameterClassFieldSpecified = value;
            }
        }
    }
}
