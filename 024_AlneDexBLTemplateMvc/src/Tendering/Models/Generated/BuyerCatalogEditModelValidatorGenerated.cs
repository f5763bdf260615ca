using System;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Exchange;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ControlElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Permissions;
using Fenlalio.CommonLibrary.MvcBase.ViewData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.DataClasses;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
using AlneDex.Mvc.Marketplace.Widgets;
using AlneDex.Mvc.Marketplace.Helpers;
using Fenlalio.ReferenceData.Services.Exchange;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using Fenlalio.CommonLibrary.MetaModel;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Views;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Generated validator base; it accepts every node, so the derived validator's date rules are
    /// the only checks applied to the catalog edit model.
    /// </summary>
    [Serializable]
    public abstract class BuyerCatalogEditModelValidatorGenerated : NodeValidator<BuyerCatalogEditModel>
    {
        /// <summary>
        /// This is the validation methods that allows modules to implement their specified validation mechanisms
        /// </summary>
        /// <param name="node">The node that should be validated</param>
        /// <returns>Flag indicating if the node has been validated successfully</returns>
        protected override bool OnValidate(BuyerCatalogEditModel node)
        {
            // Always true, so a derived override that calls this base first always goes on to its
            // own checks.
            bool result = true;

            return result;
        }
    }
}
