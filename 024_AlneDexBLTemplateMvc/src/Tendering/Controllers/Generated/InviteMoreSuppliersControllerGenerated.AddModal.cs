/*
 * Serves the invite-more-suppliers screen. It opens an add modal, pages and sorts a grid of
 * matching companies, and builds the screen Model from a tendering service response. AddModal
 * first stores the posted grid selection when model storage is on. It then gates the work behind a
 * credit check and the before and after meta actions, and charges a view credit only when the
 * action succeeds. Initialisation calls the service unless AvoidCallingInitTransaction is set. It
 * copies each present response field into Model together with its original value, then sets the
 * page name.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;

// Fenlalio namespaces
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.DocumentsManager.Models;


using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

//MVC Base namespaces
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

//MVC BI namespaces
using Fenlalio.BI.MvcLib.Attributes;


using Fenlalio.ReferenceData.Mvc.Core.Helpers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using System.ServiceModel.Security;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Services.Contracts;

// AlneDex BLTemplate
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
// AlneDex BusinessItemLibrary

// AlneDex CommonBusiness
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class InviteMoreSuppliersControllerGenerated : BusinessLineControllerBase<InviteMoreSuppliersModel>
    {
        #region Actions
        
		/// <summary>
		/// Runs the add modal action. An AJAX request that is blocked by credits or by the before
		/// meta action gets an EmptyResult, while a normal request gets the screen view re-rendered
		/// with the failure message.
		/// </summary>
		[HttpPost]
		public ActionResult AddModal(string grdCompaniesMatchingResultsSelection)
        {
            // The posted selection is applied only when model storage is enabled; otherwise this
            // action leaves SelectedCompaniesToInvite as it is.
            if (ModelStorageEnabled)
            {
                // The selection is recorded before the context url is refreshed, so reverting to
                // this context restores the chosen companies.
                ProcessAddModalSelectionArguments(grdCompaniesMatchingResultsSelection);
                // Refresh the url - used for allowing revert to previous context combined with context load
                UpdateCurrentContextUrl();
            }
			// EmptyResult is the default, so any branch that does not assign a view returns an
			// empty response.
			ActionResult result = new EmptyResult();
            // The credit check uses the key "InviteMoreSuppliers.AddModal", without the ScreenCode
            // prefix that the charge below uses.
            if (base.HasCreditsToPerformAction("InviteMoreSuppliers.AddModal"))
            {
                // When the before meta action returns false, AddModalInternal, the after meta
                // action and the credit charge are all skipped.
                if (ExecuteBeforeActionMetaAction("AddModal"))
                {
    			    result = AddModalInternal();
                    // The after meta action runs on every path where AddModalInternal ran, and it
                    // runs before the success check.
                    ExecuteAfterActionMetaAction("AddModal");
                    // A credit is charged only after a successful action, so a failed action
                    // consumes nothing.
                    if (base.IsActionSuccesful())
                    {
                        // The charged key is prefixed with ScreenCode; for example, ScreenCode
                        // "TND" gives "TND.InviteMoreSuppliers.AddModal".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".InviteMoreSuppliers.AddModal", "InviteMoreSuppliers", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddModal");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialised before rendering so the re-shown screen has its
                        // controls. View actions are not initialised on this path, unlike in
                        // AddModalInternal.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
		}
		
		/// <summary>
		/// The default result renders the screen view with elements and view actions initialised;
		/// derived classes override this to change what the modal shows.
		/// </summary>
		protected virtual ActionResult AddModalInternal()
		{
		    InitializeElements();
            InitializeViewActions();

			 return View(ViewName, Model);
		}

        /// <summary>
        /// Parses the posted grid selection string with the base parser and writes the resulting
        /// list into SelectedCompaniesToInvite.
        /// </summary>
        protected virtual void ProcessAddModalSelectionArguments(string grdCompaniesMatchingResultsSelection) 
        {
            Model.SelectedCompaniesToInvite.SetValueFromSelectionList(base.ParseGridSelection(grdCompaniesMatchingResultsSelection));
        }
        [HttpPost]
		public ActionResult CompaniesSearchMatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, InviteMoreSuppliersPerspectiveEnum? currentPerspective, InviteMoreSuppliersInitActionEnum? currentInitAction, string grdCompaniesMatchingResultsSelection)
        {
            // Unlike AddModal, paging applies the selection unconditionally, so checked rows
            // survive a page change.
            Model.SelectedCompaniesToInvite.SetValueFromSelectionList(base.ParseGridSelection(grdCompaniesMatchingResultsSelection));
            // With no stored model, the model is rebuilt from the posted perspective.
            // AvoidCallingInitTransaction makes InitModelInternal skip the tendering service call,
            // so paging does not reload data from the service.
            if (!ModelStorageEnabled && Model == null)
            {
                _currentPerspective = currentPerspective;
                AvoidCallingInitTransaction = true;
                InitializeModel(false);
            }
			// Paging itself is delegated to the internal method with the requested index range and
			// page number.
			return CompaniesSearchMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
		}

        [HttpGet]
        public ActionResult CompaniesSearchMatchingResultsOrderBy(string columnId, string sort, string grdCompaniesMatchingResultsSelection)
        {
            	// Sorting forwards the column, the direction and the raw selection string
            	// unchanged.
            	return CompaniesSearchMatchingResultsOrderByInternal(columnId, sort, grdCompaniesMatchingResultsSelection);
        }
        
        /// <summary>
        /// The default returns an empty result, so sorting has no effect unless a derived class
        /// overrides it.
        /// </summary>
        protected virtual ActionResult CompaniesSearchMatchingResultsOrderByInternal(string columnId, string sort, string grdCompaniesMatchingResultsSelection)
        {        		
    		return new EmptyResult();
        }
        #endregion /Actions
        
        #region Initializations
        
		protected override void InitModelInternal()
		{
            // When the flag is set, nothing is loaded and Model keeps whatever state it already
            // has.
            if (!this.AvoidCallingInitTransaction)
            {
                InitInviteMoreSuppliersModelResponseMessage initModelResponseMessage=null;
                // The client is disposed at the end of the using block, so FillModel works only on
                // the response that was already received.
                using (var ins = new TenderingServiceClient())
                {
                    var initModelRequestMessage = new InitInviteMoreSuppliersModelRequestMessage(CurrentUserContext);
                    // Derived classes add their own request data here before the call is made.
                    FillInitModelRequestMessage(initModelRequestMessage);
                    initModelResponseMessage = ins.InitInviteMoreSuppliersModel(initModelRequestMessage);
                }
                FillModel(initModelResponseMessage);
                // The page name comes from the screen label lookup for ScreenCode, and "Invite
                // more suppliers" is passed along as the sentence value.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Invite more suppliers"));
            }
        }
        #endregion /Initializations
        
        #region FillModels
        /// <summary>
        /// Copies each present response field into Model and sets its OriginalValue to the newly
        /// assigned value. A null field leaves the existing Model value unchanged.
        /// </summary>
        protected virtual void FillModel(InitInviteMoreSuppliersModelResponseMessage resp)
        {
            if(resp.VCModelKey != null)
            {
                Model.VCModelKey.Value = resp.VCModelKey;
                Model.VCModelKey.OriginalValue = Model.VCModelKey.Value;
            }
            if(resp.CompaniesToInviteSearchCriteria != null)
            {
                // Complex values go through adapters that receive the current Model value together
                // with the response value.
                Model.CompaniesToInviteSearchCriteria.Value = InterestsModelsAdapter.Transform(Model.CompaniesToInviteSearchCriteria.Value, resp.CompaniesToInviteSearchCriteria);
                Model.CompaniesToInviteSearchCriteria.OriginalValue = Model.CompaniesToInviteSearchCriteria.Value;
            }
            // Collections are copied only when they are non-empty, so an empty list in the
            // response leaves the current Model value in place.
            if(resp.CategoryTypes != null && resp.CategoryTypes.Count > 0)
            {
                Model.CategoryTypes.Value = CoreModelsAdapter.Transform(Model.CategoryTypes.Value, resp.CategoryTypes);
                Model.CategoryTypes.OriginalValue = Model.CategoryTypes.Value;
            }
            if(resp.CompanySearchCategory != null)
            {
                Model.CompanySearchCategory.Value = CoreModelsAdapter.Transform(Model.CompanySearchCategory.Value, resp.CompanySearchCategory);
                Model.CompanySearchCategory.OriginalValue = Model.CompanySearchCategory.Value;
            }
            if(resp.CurrentCategory != null)
            {
                Model.CurrentCategory.Value = CategoriesModelsAdapter.Transform(Model.CurrentCategory.Value, resp.CurrentCategory);
                Model.CurrentCategory.OriginalValue = Model.CurrentCategory.Value;
            }
            if(resp.CompaniesToInviteSearchResult != null && resp.CompaniesToInviteSearchResult.Count > 0)
            {
                Model.CompaniesToInviteSearchResult.Value = InterestsModelsAdapter.Transform(Model.CompaniesToInviteSearchResult.Value, resp.CompaniesToInviteSearchResult);
                Model.CompaniesToInviteSearchResult.OriginalValue = Model.CompaniesToInviteSearchResult.Value;
            }
            if(resp.SelectedCompaniesToInvite != null && resp.SelectedCompaniesToInvite.Count > 0)
            {
                // The selection is rebuilt as a new node tree, with one StringValueNode per
                // response item; for example, items "a" and "b" give two child nodes.
                // OriginalValue is assigned before the children are added.
                Model.SelectedCompaniesToInvite.Value = new NodeBase<StringValueNode>();
                Model.SelectedCompaniesToInvite.OriginalValue = Model.SelectedCompaniesToInvite.Value;
                foreach (var item in resp.SelectedCompaniesToInvite.Items)
                {
                    Model.SelectedCompaniesToInvite.Value.AddChildNode(new StringValueNode(item));
                }
            }
            // The start index, end index and page number are copied separately, each only when the
            // response carries it.
            if(resp.CompaniesToInviteStartIndex != null)
            {
                Model.CompaniesToInviteStartIndex.Value = resp.CompaniesToInviteStartIndex;
                Model.CompaniesToInviteStartIndex.OriginalValue = Model.CompaniesToInviteStartIndex.Value;
            }
            if(resp.CompaniesToInviteEndIndex != null)
            {
                Model.CompaniesToInviteEndIndex.Value = resp.CompaniesToInviteEndIndex;
                Model.CompaniesToInviteEndIndex.OriginalValue = Model.CompaniesToInviteEndIndex.Value;
            }
            if(resp.CompaniesToInvitePageNumber != null )
            {
                Model.CompaniesToInvitePageNumber.Value = resp.CompaniesToInvitePageNumber;
                Model.CompaniesToInvitePageNumber.OriginalValue = Model.CompaniesToInvitePageNumber.Value;
            }
            if(resp.SupplierBusinessCardName != null)
            {
                Model.SupplierBusinessCardName.Value = resp.SupplierBusinessCardName;
                Model.SupplierBusinessCardName.OriginalValue = Model.SupplierBusinessCardName.Value;
            }
            if(resp.ContractNoticeUniqueIdentifier != null)
            {
                Model.ContractNoticeUniqueIdentifier.Value = resp.ContractNoticeUniqueIdentifier;
                Model.ContractNoticeUniqueIdentifier.OriginalValue = Model.ContractNoticeUniqueIdentifier.Value;
            }
            if(resp.CurrentRequest != null)
            {
                Model.CurrentRequest.Value = TenderingModelsAdapter.Transform(Model.CurrentRequest.Value, resp.CurrentRequest);
                Model.CurrentRequest.OriginalValue = Model.CurrentRequest.Value;
            }
            if(resp.CurrentInvitation != null)
            {
                Model.CurrentInvitation.Value = TenderingModelsAdapter.Transform(Model.CurrentInvitation.Value, resp.CurrentInvitation);
                Model.CurrentInvitation.OriginalValue = Model.CurrentInvitation.Value;
            }
            // The hook runs after every field has been considered, even when the response carried
            // none.
            OnAfterFillModel();
		}
        
        /// <summary>
        /// The default adds nothing beyond the user context passed to the request constructor.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitInviteMoreSuppliersModelRequestMessage req)
        {
            var initAction = Model.InitAction;
		}
        #endregion /FillModels
        
        #region Generation Aux

        #region Constructors

        /// <summary>
        /// The constructor is protected and the class is abstract, so only derived controllers
        /// create instances.
        /// </summary>
        protected InviteMoreSuppliersControllerGenerated()
        {
        }
        #endregion /Constructors

        #endregion /Generation Aux

        /// <summary>
        /// These accessors return the view element fields for the quick search, company name, VAT,
        /// DUNS and country inputs.
        /// </summary>
        private MVCViewElement GetQuickSearchTextBox()
        {
            return _txtQuickSearchGen;
        }
        private MVCViewElement GetCompanyNameTextBox()
        {
            return _txtCompanyNameGen;
        }
        private MVCViewElement GetVat1TextBox()
        {
            return _txtVAT1Gen;
        }
        private MVCViewElement GetDuns1TextBox()
        {
            return _txtDUNS1Gen;
        }
        private MVCViewElement GetCountrySelect()
        {
            return _selCountryFId;
        }
    }
}
