/*
 * Instantiable collection of WidgetRepliesForSupplierModelValueNode items. Its only constructor
 * calls the base one, so every collection behavior comes from MVCModelValueNodeCollectionBase
 * through the generated abstract class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Model for type <see cref="WidgetRepliesForSupplierModelValueNodeCollectionValueNode"/>
    /// </summary>
    [Serializable]
    public class WidgetRepliesForSupplierModelValueNodeCollectionValueNode : WidgetRepliesForSupplierModelValueNodeCollectionValueNodeGenerated
    {
        public WidgetRepliesForSupplierModelValueNodeCollectionValueNode() : base()
        {
        }
    }
}
