/*
 * Provides the concrete creator for the contracts block include. It takes its loading logic from
 * BuyerWorkAreaContractsBlockIncModelCreatorGenerated, and because LoadModel and InitIncludeModel
 * are virtual there, overriding them in this class changes how the included controller and its
 * model are set up.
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

    public class BuyerWorkAreaContractsBlockIncModelCreator : BuyerWorkAreaContractsBlockIncModelCreatorGenerated
    {
        /// <summary>
        /// Hands the parent model, region item and slot index unchanged to the base constructor,
        /// which keeps them for LoadModel.
        /// </summary>
        public BuyerWorkAreaContractsBlockIncModelCreator(BuyerWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex)
            : base(parentModel, item, itemIndex)
        {
        }
    }
}
