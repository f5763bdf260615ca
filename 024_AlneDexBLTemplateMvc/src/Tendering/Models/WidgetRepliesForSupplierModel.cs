/*
 * Concrete, serializable model for the replies-for-supplier widget that adds nothing of its own.
 * Its only constructor passes the optional init action and perspective unchanged to the generated
 * base, so any handling of null values lies in that base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Instance Model class for the tendering widget to get supplier responses 
    /// </summary>
    [Serializable]
    public class WidgetRepliesForSupplierModel : WidgetRepliesForSupplierModelGenerated
    {
        public WidgetRepliesForSupplierModel(WidgetRepliesForSupplierInitActionEnum? initAction, WidgetRepliesForSupplierPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
