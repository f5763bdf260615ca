/*
 * Concrete collection of WidgetRepliesForSupplierModel items. The parameterless constructor only
 * calls the base constructor, giving the generated abstract collection a type that can be
 * instantiated.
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
    /// Collection for type WidgetRepliesForSupplierModel
    /// </summary>
    [Serializable]
    public class WidgetRepliesForSupplierModelCollection : WidgetRepliesForSupplierModelCollectionGenerated
    {
        public WidgetRepliesForSupplierModelCollection() : base()
        {
        }
    }
}
