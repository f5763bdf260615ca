/*
 * Exposes two members of the contract-notice view controller: a check for whether the model holds
 * an opportunity dossier identifier, and the set of toolbar identifiers.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Common.Logging;
    using Fenlalio.CommonLibrary.DocumentsManager.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Criteria;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Form;
    using Fenlalio.BI.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Resources;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging;
    using Fenlalio.CommonLibrary.Services.Contracts.Services;
    using Fenlalio.ReferenceData.Mvc.Extensions;
    using AlneDex.Mvc.Community.Extensions;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Services;
    using Fenlalio.ReferenceData.Services.Contracts.Services;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.Services;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Returns true when the model's OpportunityDossierUniqueIdentifier has a value and false
        /// otherwise; the result is wrapped in a nullable but is never null.
        /// </summary>
        private bool? HasContractNoticeSummaryInfo()
        {
            return new bool?(this.Model.OpportunityDossierUniqueIdentifier.HasValue);
        }
        
        /// <summary>
        /// Members take their numeric values from declaration order, from Back at 0 to ClosePopUp
        /// at 7. Inserting or reordering members therefore shifts the numbers of every member after
        /// the change.
        /// </summary>
        protected enum ToolBarEnum
        {
            
            Back,
            
            TbPrint,
            
            BuyAccessToContractNotice,
            
            NotInterested,
            
            ConfirmInterest,
            
            ShowInterest,
            
            GoToOpportunity,
            
            ClosePopUp,
        }
    }
}
