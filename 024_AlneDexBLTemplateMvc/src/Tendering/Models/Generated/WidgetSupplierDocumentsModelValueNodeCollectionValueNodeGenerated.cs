/*
 * Abstract value node collection typed to WidgetSupplierDocumentsModelValueNode items over
 * WidgetSupplierDocumentsModel values; it declares no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable()]
    public abstract class WidgetSupplierDocumentsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<WidgetSupplierDocumentsModelValueNode, WidgetSupplierDocumentsModel>
    {

    }
}
