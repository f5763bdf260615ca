namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/expressionsModel", IsNullable = true)]
    public partial class BPMNProcessInstanceDataGenerated : Expression
    {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("DataObject", typeof(NIEExpression))]
        [System.Xml.Serialization.XmlElementAttribute("ProcessInstanceId", typeof(object))]
        public virtual object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
