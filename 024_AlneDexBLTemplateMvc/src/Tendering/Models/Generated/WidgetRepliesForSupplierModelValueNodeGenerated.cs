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
    public abstract class WidgetRepliesForSupplierModelValueNodeGenerated: MVCModelValueNodeBase<WidgetRepliesForSupplierModel>
    {
        
        /// <summary>
        /// Constructor
        /// </summary>
        public WidgetRepliesForSupplierModelValueNodeGenerated():base()
        {
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public WidgetRepliesForSupplierModelValueNodeGenerated(WidgetRepliesForSupplierModel value):base(value)
        {
        }
        
    }
}
