/*
 * Concrete collection of WidgetSupplierDocumentsModel items. The parameterless constructor only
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
    /// Collection for type WidgetSupplierDocumentsModel
    /// </summary>
    [Serializable]
    public class WidgetSupplierDocumentsModelCollection : WidgetSupplierDocumentsModelCollectionGenerated
    {
        public WidgetSupplierDocumentsModelCollection() : base()
        {
        }
    }
}
