namespace AlneDex.ProcurementProcedureDocuments.MetaModel
{
    using System.Xml.Serialization;
    using System.Xml;
    using System.Collections.Generic;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/docs")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/docs", IsNullable = true)]
    public partial class ProcurementDocType : ProcurementDocTypeGenerated
    {
        /// <summary>
        /// Get all mvcs organized by mode that matches the requirements setted in the parameters
        /// </summary>
        /// <param name="mvcRootName">Name of the requested Mvc Root</param>
        /// <param name="initActionName">Name of the initial action of the requested Mvc </param>
        /// <returns>All the Mvcs filtered by the parameters</returns>
        public List<MVCType> GetMvcs(string mvcRootName, string initActionName)
        {
            List<MVCType> mvcs = new List<MVCType>();

            // loop through modes
            foreach (ModeType mode in this.AvailableModes)
            {
                // skip empty modes
                if (mode.MVCs != null && mode.MVCs.MVC.Count > 0)
                {
                    // loop through MVCs
                    foreach (var mvc in mode.MVCs.MVC)
                    {
                        if (mvc.InitAction == initActionName && mvc.Name == mvcRootName)
                        {
                            mvcs.Add(mvc);
                        }
                    } // MVCs
                }
            } // Modes

            return mvcs;
        }
    }
}
