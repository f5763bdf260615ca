using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Base class for model value nodes
    /// </summary>
    [Serializable()]
    public abstract class WidgetSupplierDocumentsModelValueNodeGenerated: MVCModelValueNodeBase<WidgetSupplierDocumentsModel>
    {
        
        /// <summary>
        /// Constructor
        /// </summary>
        public WidgetSupplierDocumentsModelValueNodeGenerated():base()
        {
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public WidgetSupplierDocumentsModelValueNodeGenerated(WidgetSupplierDocumentsModel value):base(value)
        {
        }
        
    }
}
