namespace AlneDex.ProcurementProcedureDocuments.MetaModel
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/docs")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/docs", IsNullable=true)]
    public partial class ArgumentTypeGenerated
    {
        
        private string nameField;
        
        private ArgumentTypeEnum dataTypeField;
        
        public ArgumentTypeGenerated()
        {
            this.dataTypeField = ArgumentTypeEnum.STRING;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ArgumentTypeEnum.STRING)]
        public virtual ArgumentTypeEnum DataType
        {
            get
            {
                return this.dataTypeField;
            }
            set
            {
                this.dataTypeField = value;
            }
        }
    }
}
