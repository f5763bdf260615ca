namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mdastudio.example/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mdastudio.example/models/expressionsModel", IsNullable=true)]
    public partial class ResourceExpressionGenerated : Expression
    {
        private string sentenceCodeField;

        private string sentenceTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string SentenceCode
        {
            get
            {
                return this.sentenceCodeField;
            }
            set
            {
                this.sentenceCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string SentenceType
        {
            get
            {
                return this.sentenceTypeField;
            }
            set
            {
                this.sentenceTypeField = value;
            }
        }
    }
}
