/*
 * Provides the concrete creator for the buyer catalog block include. All of its loading behaviour
 * comes from BuyerWorkAreaBuyerCatalogBlockIncModelCreatorGenerated, and because LoadModel and
 * InitIncludeModel are virtual there, overrides written in this class change how the included
 * grids controller and its model are built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.ReferenceData.Mvc;
    using AlneDex.Services.Marketplace.Contracts;

    public class BuyerWorkAreaBuyerCatalogBlockIncModelCreator : BuyerWorkAreaBuyerCatalogBlockIncModelCreatorGenerated
    {
        /// <summary>
        /// Passes the parent model, region item and slot index straight to the base, which stores
        /// them for LoadModel to use.
        /// </summary>
        public BuyerWorkAreaBuyerCatalogBlockIncModelCreator(BuyerWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex)
            : base(parentModel, item, itemIndex)
        {
        }
    }
}
