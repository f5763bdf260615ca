namespace AlneDex.ProcurementProcedureDocuments.MetaModel
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/docs")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/docs", IsNullable=true)]
    public partial class MVCsTypeGenerated
    {
        
        private List<MVCType> mVCField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MVC")]
        public virtual List<MVCType> MVC
        {
            get
            {
                return this.mVCField;
            }
            set
            {
                this.mVCField = value;
            }
        }
    }
}
