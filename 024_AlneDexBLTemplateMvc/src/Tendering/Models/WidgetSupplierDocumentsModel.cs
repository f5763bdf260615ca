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
    /// Instance Model class for the tendering widget for the documents of a specific dossier
    /// </summary>
    [Serializable]
    public class WidgetSupplierDocumentsModel : WidgetSupplierDocumentsModelGenerated
    {
        /// <summary>
        /// Nullable arguments go straight to the base; null gives the Index action and the Default
        /// perspective when the properties are read.
        /// </summary>
        public WidgetSupplierDocumentsModel(WidgetSupplierDocumentsInitActionEnum? initAction, WidgetSupplierDocumentsPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
