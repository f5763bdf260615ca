/*
 * Abstract value node collection typed to WidgetRepliesForSupplierModelValueNode items over
 * WidgetRepliesForSupplierModel values; it declares no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable()]
    public abstract class WidgetRepliesForSupplierModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<WidgetRepliesForSupplierModelValueNode, WidgetRepliesForSupplierModel>
    {

    }
}
