using System.Collections.Generic;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable = true)]
    public partial class InvokeBusinessTransactionExpressionGenerated : Expression
    {

        private BusinessTransactionReference businessTransactionToInvokeField;

        private System.Collections.Generic.List<InvokeBusinessTransactionExpressionInput> inputsField;

        public virtual BusinessTransactionReference BusinessTransactionToInvoke
        {
            get
            {
                return this.businessTransactionToInvokeField;
            }
            set
            {
                this.businessTransactionToInvokeField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Input", IsNullable = false)]
        public virtual System.Collections.Generic.List<InvokeBusinessTransactionExpressionInput> Inputs
        {
            get
            {
                return this.inputsField;
            }
            set
            {
                this.inputsField = value;
            }
        }
    }
}
