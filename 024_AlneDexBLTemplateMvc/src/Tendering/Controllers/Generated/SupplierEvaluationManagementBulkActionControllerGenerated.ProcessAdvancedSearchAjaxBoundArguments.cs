/*
 * Base controller logic for bulk actions on supplier evaluations, covering the delete action,
 * rendering of the Delete perspective and the Ajax search handlers. Search arguments bound into
 * the _advancedSearchAjax fields are copied onto the model before an advanced search runs. The
 * delete action stores the grid selection in the model, either directly or through
 * InitializeModel, then calls DeleteSupplierEvaluationsInternal. That method wraps a CUD request
 * in a delegate and passes it to InvokeMultipleSupplierEvaluationService. Quick, advanced and
 * reset searches follow the same steps: reset paging on the model, validate, search, refresh the
 * grid at page 0, write the fields partial and return an EmptyResult.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Policies;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.Configuration;
using static Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.DocumentsManager.General;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Organization;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Archive.Client.Controllers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Archive.Client.Models;
using System.Xml.Serialization;
using System.Xml.Schema;
using Newtonsoft.Json;
using Fenlalio.ReferenceData.Services.Contracts;
using System.Configuration;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.SOA.Models;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.Archive.Client.Entities;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Constants;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using Fenlalio.Translator.Services.Contracts;
using System.Web.Mvc.Html;
using Fenlalio.ReferenceData.Mvc.Client.Controllers;
using Fenlalio.ReferenceData.Mvc.Client.Models;
using AlneDex.CommonBusiness.Mvc.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Controllers.Generated;
using AlneDex.Mvc.Community.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Controllers;
using System.Xml.Serialization.Configuration;

  
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Defines the generated base of the controller SupplierEvaluationManagementBulkActionController.
	/// </summary>
	public abstract partial class SupplierEvaluationManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementBulkActionModel>
	{
        #region Filtering

		/// <summary>
        /// Loads the bound search arguments into the model.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
	     	// The _advancedSearchAjax fields must already hold the bound request values. Paging,
	     	// display and executed flags go on the model itself, and the criteria go on
	     	// SearchCriteria.Value, so a null SearchCriteria.Value makes the first line throw a
	     	// NullReferenceException.
	     	this.Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
			this.Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._advancedSearchAjaxStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx;
			this.Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchAjaxOrderParam;
			this.Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
			this.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._advancedSearchAjaxUniqueIdentifier;
			this.Model.SearchCriteria.Value.Reference.Value = this._advancedSearchAjaxReference;
			this.Model.SearchCriteria.Value.EvaluationLocation.Value = this._advancedSearchAjaxEvaluationLocation;
			this.Model.SearchCriteria.Value.RequestName.Value = this._advancedSearchAjaxRequestName;
			this.Model.SearchCriteria.Value.SupplierCompany.Value = this._advancedSearchAjaxSupplierCompany;
			this.Model.SearchCriteria.Value.DocumentUniqueIdentifier.Value = this._advancedSearchAjaxDocumentUniqueIdentifier;
			this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._advancedSearchAjaxCreateDateFrom;
			this.Model.SearchCriteria.Value.CreateDateTo.Value = this._advancedSearchAjaxCreateDateTo;
        }
        #endregion Filtering

		#region Actions

		/// <summary>
		/// Delete the specified Supplier Evaluation instances.
		/// </summary>
        /// <param name="perspective">The current perspective.</param>
		/// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">The result of the user selection performed in the grid.</param>
		/// <returns>The DeleteSupplierEvaluationsInternal() result.</returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteSupplierEvaluations(SupplierEvaluationManagementBulkActionPerspectiveEnum? perspective, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
            // The perspective is stored before either branch, so both the stored-model path and
            // the InitializeModel path see the requested perspective.
            this._currentPerspective = perspective;

            // With model storage on, the grid selection is applied straight to the model and the
            // current context URL is refreshed.
            if (this.ModelStorageEnabled)
            {
                this.ProcessDeleteSupplierEvaluationsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.UpdateCurrentContextUrl();
            }
		    
			// Without model storage and with no model yet, InitializeModel receives the selection
			// handler and the raw selection string, so the selection can be applied while the
			// model is built.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                this.InitializeModel(false, null, ProcessDeleteSupplierEvaluationsSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                // The page name is the screen label sentence for this screen code, looked up with
                // the fallback text shown.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Supplier Evaluation Bulk Action"));
			}

            // An EmptyResult is returned whenever a check fails on an Ajax request. Only non-Ajax
            // requests get the view re-rendered, so the added message can be displayed.
            ActionResult returnValue = new EmptyResult();

            // The credit check uses the plain action key, while the credit charged on success uses
            // the same key prefixed with ScreenCode.
            if (this.HasCreditsToPerformAction("SupplierEvaluationManagementBulkAction.DeleteSupplierEvaluations"))
            {
                if (this.ExecuteBeforeActionMetaAction("DeleteSupplierEvaluations"))
                {
 				    // The after-action meta action runs whenever the before-action succeeded, even
 				    // if the delete failed. Credits are recorded only when IsActionSuccesful
 				    // reports success.
 				    returnValue = this.DeleteSupplierEvaluationsInternal();

                    this.ExecuteAfterActionMetaAction("DeleteSupplierEvaluations");

                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,this.ScreenCode + ".SupplierEvaluationManagementBulkAction.DeleteSupplierEvaluations", "SupplierEvaluationManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    // The failure message is added for both Ajax and non-Ajax requests, but only
                    // the non-Ajax branch re-renders the view.
                    this.AddExecuteBeforeActionFailedMessage("DeleteSupplierEvaluations");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnValue = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // This branch mirrors the before-action failure branch, with the
                // insufficient-credits message instead.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnValue = this.View(this.ViewName, this.Model);
                }
            }

            return returnValue;		
		}
		/// <summary>
		/// This method is used to process the received parameter and populate the correct node.
		/// </summary>
        /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">The identifiers of the selected records.</param>
		protected virtual void ProcessDeleteSupplierEvaluationsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			// ParseGridSelection turns the posted selection string into a selection list, which
			// then replaces the value of SupplierEvaluationsSelected.
			this.Model.SupplierEvaluationsSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}
		
		/// <summary>
		/// Renders the view in the Delete perspective.
		/// </summary>
		/// <returns>An MVC ActionResult with the rendered view.</returns>
		protected virtual ActionResult DeleteInternal()
		{
            // InitModel may start a redirect, and then no view is rendered and an EmptyResult is
            // returned instead.
            this.InitModel();
		    
			if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

			// AvoidInitializingElements lets a caller skip element setup when the elements are
			// already prepared.
			if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
            }

            this.SetUpGridTitle();
            // The perspective is set after the grid title is set up and just before rendering, so
            // the view always sees Delete.
            this.Model.CurrentPerspective = SupplierEvaluationManagementBulkActionPerspectiveEnum.Delete;

            return View(this.ViewName, this.Model);
		}
		
		/// <summary>
        /// Executes a quick search. The object must have been bound already.
        /// </summary>
        /// <returns>An EmptyResult.</returns>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // A quick search always hides the advanced parameters and returns to the first page.
            // With a DefaultGridPageSize of 20, the range becomes StartIndex 1 to EndIndex 20.
            // int.Parse throws if the setting is missing or not numeric.
            this.Model.DisplayAdvancedParams.Value = false;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // When validation fails, no search runs and only the error message, formatted with the
            // configured minimum character count, is added.
            if (!this.ValidateSearchModel())
            {
                this.AddMessageToPanel(MessageType.Error, String.Format(CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // PerformSearch(false) runs the query before the fields partial is initialized and the
            // grid is refreshed at page 0.
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);
            // Only one title is shown at a time: the advanced title is cleared, and the quick
            // title gets the search words appended. For example, if the title reads Results and
            // the words render as pump, the title becomes Results 'pump' (, ending with the
            // opening parenthesis.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + this.Model.SearchCriteria.Value.AllWords2Search + "' (");

            this.UpdateSearchWidget();

            this.WriteFieldsPartial();

            return new EmptyResult();
        }

		/// <summary>
        /// Executes an advanced search. The object must have been bound already.
        /// </summary>
        /// <returns>An EmptyResult.</returns>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // This handler follows the same steps as the quick search, except the advanced
            // parameters stay visible and the quick-search title is cleared instead of extended.
            this.Model.DisplayAdvancedParams.Value = true;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!this.ValidateSearchModel())
            {
                this.AddMessageToPanel(MessageType.Error, String.Format(CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            this.UpdateSearchWidget();
            this.WriteFieldsPartial();
            
            return new EmptyResult();
        }

		/// <summary>
        /// Toggles the current search form to the advanced mode: if the user clicked on 'Advanced Search' it goes into advanced mode, and vice-versa.
        /// </summary>
        /// <returns>An EmptyResult.</returns>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // A null flag counts as false, so the cast to bool below always finds a value.
            this.Model.DisplayAdvancedParams.Value = !(this.Model.DisplayAdvancedParams.Value ?? false);

            // The search widget element is initialized before its ShowAdvancedSearch flag is taken
            // from the toggled model value.
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
		    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = (bool)this.Model.DisplayAdvancedParams.Value;

		    // In the Delete perspective every toggle disables the State criterion and forces it to
		    // 0. Other perspectives leave State untouched.
		    switch (this.Model.CurrentPerspective)
            {
                case SupplierEvaluationManagementBulkActionPerspectiveEnum.Delete :
                    this.Model.SearchCriteria.Value.State.IsEnabled = false;
                    this.Model.SearchCriteria.Value.State.Value = 0;
                    break;
                default: 
                    break;
            }

            // Only the search widget is written back; the grid and the fields partial are not
            // refreshed by a toggle.
            this.WriteSearchWidget();
            return new EmptyResult();
        }

		/// <summary>
		/// Cycles the current paging style between 'Grid Paging' and 'Next/Back Paging'.
		/// </summary>
		/// <returns>An EmptyResult.</returns>
		protected virtual ActionResult ChangePagingStyleInternal()
		{
            this.Model.PageNumber.Value = 0;
		    // Only a current style of 0 moves to 1, and anything else moves to 0: 0 becomes 1, 1
		    // becomes 0, and null becomes 0.
		    if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value != null)
            {
                this.Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }

            // PageNumber was set to 0 at the start, so the cast always finds a value and the grid
            // is redrawn from page 0.
            this.RefreshMatchingResultsGrid((int)this.Model.PageNumber.Value);
			return new EmptyResult();
		}

		/// <summary>
        /// Resets the search as well as all the search fields.
        /// </summary>
        /// <returns>An EmptyResult.</returns>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            this.Model.SearchExecuted.Value = false;

            // New criteria are created when there are none or when model storage is on. Otherwise
            // the existing criteria object is kept, and only its order and the paging are reset.
            if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new SupplierEvaluationIndexedSearchQueryParametersModel();
            }

            // The ordering returns to None, and paging returns to the first page sized by
            // DefaultGridPageSize, as in the other searches.
            this.Model.SearchCriteria.Value.OrderParam.Value = SupplierEvaluationIndexedSearchOrderParamDataContract.None;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!this.ValidateSearchModel())
            {
                this.AddMessageToPanel(MessageType.Error, String.Format(CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            this.PerformSearch(false);
            // SearchExecuted is forced back to false after the search, whatever PerformSearch left
            // in it, so a reset still shows results but reports no executed search.
            this.Model.SearchExecuted.Value = false;
            
            this.InitializeFieldsPartial();
            // The search widget is reset before the grid is refreshed at page 0 and the grid title
            // is rebuilt.
            this.ResetSearchWidget();
            this.RefreshMatchingResultsGrid(0);
            this.SetUpGridTitle();
            this.WriteFieldsPartial();

            return new EmptyResult();
        }

		/// <summary>
        /// Saves the current search. Does nothing by default.
        /// </summary>
        /// <returns>An EmptyResult.</returns>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // Saving a search is a no-op here; derived controllers can override it to store the
            // criteria.
            return new EmptyResult();
        }   

		#endregion
		
		#region Client Invokers
		/// <summary>
		/// Invokes the DeleteSupplierEvaluations methods from client.
		/// </summary>
        /// <returns>The operation result.</returns>
		protected virtual ActionResult DeleteSupplierEvaluationsInternal()
		{
			// The delegate receives a service client and the selected identifiers. It builds a CUD
			// request for the current user context that fills only EntitiesToDelete with those
			// identifiers.
			ServiceInvoker cUDSupplierEvaluationServiceInvoker = (client, selectedIds) =>
			{
				CUDSupplierEvaluationRequestMessage cUDSupplierEvaluationRequestMessage = new CUDSupplierEvaluationRequestMessage(UserContext.CurrentUserContext);
				cUDSupplierEvaluationRequestMessage.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);
				client.CUDSupplierEvaluation(cUDSupplierEvaluationRequestMessage);
			};

			// InvokeMultipleSupplierEvaluationService runs the delegate and produces the result.
			// The success and warning messages are both built from the metamodel key and the
			// localized SupplierEvaluation entity name, with the same value 4 passed to each.
			return this.InvokeMultipleSupplierEvaluationService(cUDSupplierEvaluationServiceInvoker, BuildEntitiesSuccessMessages(SupplierEvaluationMetaModel.Key.ToString(), ResourceLibrarySentences.EntityNames.ResourceManager.GetString("SupplierEvaluation"), 4), BuildBulkActionsWarningMessage(SupplierEvaluationMetaModel.Key.ToString(), ResourceLibrarySentences.EntityNames.ResourceManager.GetString("SupplierEvaluation"), 4));
		}

		#endregion
	}
}
