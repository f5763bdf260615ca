namespace AlneDex.ProcurementProcedureDocuments.MetaModel
{
    using System.Xml.Serialization;
    using System.Linq;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/docs")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/docs", IsNullable=true)]
    public partial class ModeType : ModeTypeGenerated
    {
        /// <summary>
        /// Get default Mvc of the requested mode
        /// </summary>
        /// <returns></returns>
        public MVCType GetDefaultMvc()
        {
            if (this.MVCs == null)
            {
                return null;
            }

            if (this.MVCs.MVC.Count == 1)
            {
                return this.MVCs.MVC.First();
            }
            else if (this.MVCs.MVC.Count > 1)
            {
                if (this.MVCs.MVC.Find(o=>o.IsMvcDefault) != null)
                {
                    return this.MVCs.MVC.Find(o => o.IsMvcDefault);
                }
            }

            return null; // no default Mvc defined.
        }
    }
}
