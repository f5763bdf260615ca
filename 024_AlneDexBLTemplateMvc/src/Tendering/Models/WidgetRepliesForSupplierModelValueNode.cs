/*
 * Concrete value node wrapping a WidgetRepliesForSupplierModel. Both the empty constructor and the
 * one taking a model forward straight to the generated base, which passes them on to
 * MVCModelValueNodeBase without adding any logic.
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
    /// Value node for type WidgetRepliesForSupplierModel
    /// </summary>
    [Serializable]
    public class WidgetRepliesForSupplierModelValueNode : WidgetRepliesForSupplierModelValueNodeGenerated
    {
        public WidgetRepliesForSupplierModelValueNode() : base()
        {
        }

        public WidgetRepliesForSupplierModelValueNode(WidgetRepliesForSupplierModel value)
            : base(value)
        {
        }
    }
}
