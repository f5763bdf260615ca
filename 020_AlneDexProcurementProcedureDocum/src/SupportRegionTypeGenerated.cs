namespace AlneDex.ProcurementProcedureDocuments.MetaModel
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/docs")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/docs", IsNullable=true)]
    public partial class SupportRegionTypeGenerated : RegionType
    {
        
        private string supportViewNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string SupportViewName
        {
            get
            {
                return this.supportViewNameField;
            }
            set
            {
                this.supportViewNameField = value;
            }
        }
    }
}
