/*
 * Abstract partial controller base for the publish-interested-list support screen of a buyer
 * dossier work area, holding its toolbar identifiers and an enabled flag computed from the model's
 * current perspective.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Messages;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Marketplace.Common;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enumerators;
    using Fenlalio.ReferenceData.Mvc;
    
    
    public abstract partial class PublishInterestedListSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
        
        /// <summary>
        /// Identifies the three toolbar actions this screen distinguishes: Save, Publish and
        /// ClosePopUp.
        /// </summary>
        protected enum ToolBarEnum
        {
            
            Save,
            
            Publish,
            
            ClosePopUp,
        }
        
        /// <summary>
        /// Nullable in type, but the getter shown always yields true or false, never null.
        /// </summary>
        private bool? iChkExcludedByBuyerEnabled
        {
            get
            {
                // Enabled in every perspective except View, so View gives false and any other
                // value gives true; the cast throws if Model is not a BuyerDossierWorkAreaModel.
                return !((AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel)(this.Model)).CurrentPerspective_PublishInterestedList.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaPublishInterestedListPerspectiveEnum.View);
            }
        }
    }
}
