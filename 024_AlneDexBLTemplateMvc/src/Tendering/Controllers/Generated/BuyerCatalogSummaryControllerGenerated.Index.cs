/*
 * Serves the buyer catalog summary screen. A GET to Index with an optional catalog id builds a new
 * model, checks action credits and the before-action hook, then loads the catalog through the
 * tendering service and renders the view. The id is kept in a field between Index and
 * FillInitModelRequestMessage, which copies it into the init request. InitModelInternal sends that
 * request, and FillModel maps the response onto the model. The hyperlink, page id and package id
 * depend on the model's init action and perspective, and two toolbar buttons appear only for the
 * catalog's creating company.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Text;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Generated;
using Fenlalio.ReferenceData.Services.Contracts.Enums;
using AlneDex.CommonBusiness.Services.Contracts.Enums;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Enums;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Services.Community.Contracts.Enums;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>  
    /// Automatic generated base Mvc controller for BuyerCatalogSummary business line screen.
    /// </summary> 
    public abstract partial class BuyerCatalogSummaryControllerGenerated : BusinessLineControllerBase<BuyerCatalogSummaryModel>
    {
        #region Action Views
        [AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index(long? bCatId)
        {
            // Stored before the model exists because FillInitModelRequestMessage reads it later,
            // when the init request is built; a null id is passed on unchanged.
            _indexBCatId = bCatId;
            // When model storage is off, no new model is built here, and every later step works on
            // whatever Model already holds.
            if(ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A null _currentPerspective falls back to the Default perspective.
                Model = new BuyerCatalogSummaryModel(BuyerCatalogSummaryInitActionEnum.Index, _currentPerspective ?? BuyerCatalogSummaryPerspectiveEnum.Default);
                AfterModelInstanciation();
               	InitializeModelAttributes();
            	// Runs after the model attributes are initialized and before defaults are set, so
            	// overrides see the new model but not its default values.
            	ProcessIndexBoundArguments();
		        SetModelDefaultValues();
				UpdateCurrentContextUrl();
            }
		    // Stays an EmptyResult for Ajax requests that fail the credit or before-action check,
		    // so those requests get no view.
		    System.Web.Mvc.ActionResult ret = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("BuyerCatalogSummary.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    ret = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    // Credits for the view are charged only after a successful action, not when
                    // the action merely ran.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogSummary.Index","BuyerCatalogSummary","BusinessLine");
                    }
                }
                else 
                {
                    // Non-Ajax requests re-render the screen so the failure message is shown along
                    // with the current model.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if(!Request.IsAjaxRequest())
                    {
                    	InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
            }
            else 
            {
                // Same fallback as a failed before-action: a message is added, and only non-Ajax
                // requests get the view.
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ret = View(ViewName, Model);
                }
            }
            return ret;
        }
        protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            InitModel();
            // If model initialization started a redirect, rendering stops here so a view is not
            // written over the redirect.
            if (IsRequestBeingRedirected)
                return new EmptyResult();
            if(!AvoidInitializingElements)
            {
	            InitializeElements();
	            InitializeViewActions();
            }
	        return View(ViewName, Model);
        }
        /// <summary>
        /// Empty hook; it can be overridden to apply Index query arguments to the freshly built
        /// model.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }
        protected virtual string GetIndexHyperLink()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("Tendering/BuyerCatalogSummary/Index");
            // With the Default perspective this yields
            // "Tendering/BuyerCatalogSummary/Index?Perspective=Default". The catalog id is not
            // part of the link.
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString();
        }
        protected override string GetHyperLink()
        {
            string ret = null;
            if (Model != null)
            {
                // Any other init action, or a null model, leaves the link null.
                if(Model.InitAction == BuyerCatalogSummaryInitActionEnum.Index)
                {
                    ret = GetIndexHyperLink();
                }
            }
            return ret;
        }
        protected override string GetPageId()
        {
            string ret = null; 
            if (Model != null)
            {
                // A model with a non-Default perspective gets a null page id, while a null model
                // still gets the fixed id.
                if(Model.CurrentPerspective == BuyerCatalogSummaryPerspectiveEnum.Default)
                {
                    ret = "10004218";
                }
            }
            else
            {
                ret = "10004218";
            }
            return ret;
        }
        protected override string GetPackageId()
        {
            string ret = null; 
            if (Model != null)
            {
                // Unlike GetPageId, a null model yields a null package id here.
                if(Model.CurrentPerspective == BuyerCatalogSummaryPerspectiveEnum.Default)
                {
                    ret = "tendering.10004218";
                }
            }
            return ret;
        }
        #endregion
        
        #region Action UI Events
        [AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult SummaryLotsGridOrderBy(string columnId,string sort)
        {
            return SummaryLotsGridOrderByInternal(columnId,sort);
        }
        /// <summary>
        /// The default does no sorting and returns an empty result, so overrides must supply the
        /// grid ordering.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SummaryLotsGridOrderByInternal(string columnId,string sort)
        {
            return new System.Web.Mvc.EmptyResult();
        }
        #endregion
        
        #region View Helpers
        protected override void InitModelInternal()
        {
			// When the flag is set, no service call is made, and the model keeps its current
			// catalog and page name.
			if (!AvoidCallingInitTransaction)
            {
    
        		InitBuyerCatalogSummaryModelResponseMessage result = null;
                // The using block disposes the client before FillModel runs, so the response must
                // carry everything the model needs.
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    InitBuyerCatalogSummaryModelRequestMessage request = new InitBuyerCatalogSummaryModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(request);
                    result = client.InitBuyerCatalogSummaryModel(request);
                }
				FillModel(result);

				// The page name comes from the screen label lookup, with the given English text
				// passed as the default.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Buyer Contract Summary Info"));
            }
        }
        protected virtual void FillModel(InitBuyerCatalogSummaryModelResponseMessage resp)
        {
            // A response without a catalog leaves the current value as it is, and OnAfterFillModel
            // still runs.
            if (resp.CurrentCatalog != null)
            {
                Model.CurrentCatalog.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentCatalog.Value, resp.CurrentCatalog);
				// The loaded value is also recorded as the original, so the freshly loaded catalog
				// is the baseline for later changes.
				Model.CurrentCatalog.OriginalValue = Model.CurrentCatalog.Value;
            }
            OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitBuyerCatalogSummaryModelRequestMessage req)
        {
            // Only the Index init action sets CatalogId and the action name; other init actions
            // send the request without them.
            if(Model.InitAction == BuyerCatalogSummaryInitActionEnum.Index)
            {
                req.CatalogId = this._indexBCatId;
				req.ControllerInitActionName = BuyerCatalogSummaryInitActionEnum.Index.ToString();
            }
        }
        #endregion
		#region UI Action Declarations
		#region Toolbar UI Actions
        private BuyerCatalogSummaryControllerGenerated.ToolBarEnum? GetCurrentToolBarSelectedItem()
        {
			return GetToolBarSelectedItem();
		}
		/// <summary>
		/// The folder name is ignored, and only the label is shown.
		/// </summary>
		private static IValueWrapper<string> GetBackToolBarItemName(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}
		
		private bool? GetCatalogDetailsButtonItemVisible()
		{
			// True only when the user's current company is the one that created the catalog. This
			// needs CurrentCatalog.Value to be loaded first.
			return (UserContext.CurrentUserContext.CurrentCompanyCode == Model.CurrentCatalog.Value.CompanyCreationCode.Value);
		}
		private static IValueWrapper<string> GetCatalogDetailsButtonToolBarItemName(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}
		
		private bool? GetCatalogItemListButtonItemVisible()
		{
			return (UserContext.CurrentUserContext.CurrentCompanyCode == Model.CurrentCatalog.Value.CompanyCreationCode.Value);
		}
		
		/// <summary>
		/// Lists the toolbar items whose visibility and names the helpers above supply.
		/// </summary>
		protected enum ToolBarEnum
        {
            Back,
            CatalogDetailsButton,
            CatalogItemListButton,
            CatalogEditButton,
            ClosePopUp
        }
		#endregion
		#endregion
    }
}
