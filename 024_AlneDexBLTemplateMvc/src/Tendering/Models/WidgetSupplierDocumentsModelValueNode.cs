/*
 * Concrete value node wrapping a WidgetSupplierDocumentsModel. Both the empty constructor and the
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
    /// Value node for type WidgetSupplierDocumentsModel
    /// </summary>
    [Serializable]
    public class WidgetSupplierDocumentsModelValueNode : WidgetSupplierDocumentsModelValueNodeGenerated
    {
        public WidgetSupplierDocumentsModelValueNode() : base()
        {
        }

        public WidgetSupplierDocumentsModelValueNode(WidgetSupplierDocumentsModel value)
            : base(value)
        {
        }
    }
}
