/*
 * Subclass of the generated general-information creator for the buyer dossier edit page. It
 * declares nothing beyond a constructor, so its behavior is whatever the generated base defines.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class BuyerDossierEditBuyerDossierGeneralInformationModelCreator : BuyerDossierEditBuyerDossierGeneralInformationModelCreatorGenerated
    {
        /// <summary>
        /// Hands the parent edit model to the base constructor unchanged and does no other work.
        /// </summary>
        public BuyerDossierEditBuyerDossierGeneralInformationModelCreator(BuyerDossierEditModel parentModel) : base(parentModel)
        {

        }

    }
}
