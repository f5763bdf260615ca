/*
 * Handles paging and resetting of the receipt search results on the receipt management screen. The
 * go-to-page action copies each posted search and paging value into action-specific fields,
 * parsing the two date strings, and ProcessResultListGoToPageBoundArguments then writes those
 * fields onto the model's search criteria and paging nodes. That write happens at once when model
 * storage is enabled, or as a callback of InitializeModel when there is no model yet. Both actions
 * pass through the same gate: a credit check, a before-action meta action, the internal worker,
 * the after-action meta action and, on success, a credit charge. The change-paging-style method
 * writes its own fields onto the same model nodes in the same order.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Model;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services;
using Newtonsoft.Json;
///added_content_start[additional_namespaces]
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
///added_content_end[additional_namespaces]

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for the Receipt Management Generated Screen
    /// </summary>
    public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptManagementModel>
    {

        /// <summary>
        /// Process of the arguments replacing by the code.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {

            ((MVCManSearchQueryParametersModelBase)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).AllWords2Search.Value = _changePagingStyleAllWords2Search;
            ((ValueNodeBase<int?, INode>)Model.PageNumber).Value = _changePagingStylePageNumber;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).StartIdx.Value = _changePagingStyleStartIdx;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).EndIdx.Value = _changePagingStyleEndIdx;
            ((ValueNodeBase<int?, INode>)Model.CurrentPagingStyle).Value = _changePagingStyleCurrentPagingStyle;
            ((ValueNodeBase<bool?, INode>)Model.DisplayAdvancedParams).Value = _changePagingStyleDisplayAdvancedParams;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).OrderParam.Value = _changePagingStyleOrderParam;
            ((ValueNodeBase<bool?, INode>)Model.SearchExecuted).Value = _changePagingStyleSearchExecuted;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).UniqueIdentifier.Value = _changePagingStyleUniqueIdentifier;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).DocumentType.Value = _changePagingStyleDocumentType;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).DocumentReference.Value = _changePagingStyleDocumentReference;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).DocumentDescription.Value = _changePagingStyleDocumentDescription;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).EventType.Value = _changePagingStyleEventType;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).DateFrom.Value = _changePagingStyleDateFrom;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).DateTo.Value = _changePagingStyleDateTo;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).PPI.Value = _changePagingStylePPI;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).ReceiptSide.Value = _changePagingStyleReceiptSide;
        }



		/// <summary>
		/// Moves the result list to the requested page, keeping the current search parameters.
		/// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(
                System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptManagementPerspectiveEnum> perspective
                , string allWords2Search
                , System.Nullable<int> pageNumber
                , System.Nullable<long> startIdx
                , System.Nullable<long> endIdx
                , System.Nullable<int> currentPagingStyle
                , System.Nullable<bool> displayAdvancedParams
                , System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchOrderParamDataContract> orderParam
                , System.Nullable<bool> searchExecuted
                , System.String uniqueIdentifier
                , System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.DocumentTypeDataContract> documentType
                , System.String documentReference
                , System.String documentDescription
                , System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptEventDataContract> eventType
                , System.String dateFrom
                , System.String dateTo
                , System.String pPI
                , System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract> receiptSide)
        {

            // Stored first because the initialization branch below reads _currentPerspective; a
            // null perspective stays null.
            _currentPerspective = perspective;

            // Posted values are kept in fields of this action rather than written to the model
            // now, because the model may not exist until InitializeModel runs;
            // ProcessResultListGoToPageBoundArguments later copies every one of these fields onto
            // the model.
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageUniqueIdentifier = uniqueIdentifier;
            _resultListGoToPageDocumentType = documentType;
            _resultListGoToPageDocumentReference = documentReference;
            _resultListGoToPageDocumentDescription = documentDescription;
            _resultListGoToPageEventType = eventType;
            // TryParse with the current culture turns dateFrom into a nullable date: a null, empty
            // or unparsable string yields null instead of failing the request, and a valid string
            // yields the parsed value.
            System.DateTime? resultListGoToPageDateFromDateParsed; DateTime _resultListGoToPageDateFromDate = default(System.DateTime);if(System.DateTime.TryParse(dateFrom, out _resultListGoToPageDateFromDate)) resultListGoToPageDateFromDateParsed = _resultListGoToPageDateFromDate; else resultListGoToPageDateFromDateParsed=null; _resultListGoToPageDateFrom = resultListGoToPageDateFromDateParsed;
            // dateTo is parsed the same way but independently of dateFrom, so one date can be set
            // while the other is null.
            System.DateTime? resultListGoToPageDateToDateParsed; DateTime _resultListGoToPageDateToDate = default(System.DateTime);if(System.DateTime.TryParse(dateTo, out _resultListGoToPageDateToDate)) resultListGoToPageDateToDateParsed = _resultListGoToPageDateToDate; else resultListGoToPageDateToDateParsed=null; _resultListGoToPageDateTo = resultListGoToPageDateToDateParsed;
            _resultListGoToPagePPI = pPI;
            _resultListGoToPageReceiptSide = receiptSide;
            // With model storage enabled, the bound values are written onto the current Model
            // straight away, and only then is the context URL updated.
            if (ModelStorageEnabled)
            {
                // Writes every stored field onto the model nodes; this requires Model and its
                // SearchCriteria node to be present, since each line casts and dereferences them.
                ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Without model storage and with no model yet, the model is built here. The
            // bound-arguments method is passed to InitializeModel as a callback instead of being
            // called directly, because the model's nodes must exist before values can be written
            // to them.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue) { _currentPerspective = perspective; }
                // Set before the InitializeModel call so the flag is already in effect while the
                // model is initialized.
                AvoidCallingInitTransaction = true;
                base.InitializeModel(false, this.ProcessResultListGoToPageBoundArguments, null, null);
                // The page name comes from the screen label lookup for ScreenCode with the text
                // "Receipt Management", wrapped as a string value on the model.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Receipt Management"));
            }
            // EmptyResult is what the caller gets whenever a gate fails on an Ajax request, since
            // only non-Ajax requests are given a view below.
            ActionResult res = new System.Web.Mvc.EmptyResult();
				// Credit gate keyed by "ReceiptManagement.ResultListGoToPage"; if it fails,
				// neither meta action nor the worker runs.
				if (HasCreditsToPerformAction("ReceiptManagement.ResultListGoToPage"))
				{
					// The before-action meta action can veto the action; only when it returns true
					// does ResultListGoToPageInternal produce the result.
					if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
					{                        res = ResultListGoToPageInternal();
						// The after-action meta action runs once the worker has returned, whatever
						// its outcome, but credits are charged only when IsActionSuccesful reports
						// success.
						this.ExecuteAfterActionMetaAction("ResultListGoToPage");                        if (this.IsActionSuccesful())
						{
							// The charged key prefixes the screen code, so a screen code S gives
							// "S.ReceiptManagement.ResultListGoToPage", a longer key than the one
							// checked by HasCreditsToPerformAction.
							CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ReceiptManagement.ResultListGoToPage", "ReceiptManagement", "BusinessLine");
						}
					}
					else
					{
						// A vetoed action records a message; Ajax requests then get the empty
						// result and carry no view.
						this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
						if (!Request.IsAjaxRequest())
						{
							// Elements are initialized before rendering because the full view is
							// rebuilt from the current Model, including the values bound above.
							InitializeElements();
							res = View(ViewName, Model);
						}
					}
				}
				else
				{
					// Insufficient credits follow the same recovery as a vetoed action, with the
					// credits message instead of the before-action one.
					base.AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						res = View(ViewName, Model);
					}
				}
            // The result is the worker's result, a rebuilt view, or the empty result, depending on
            // which gate passed and whether the request was Ajax.
            return res;
        }

        /// <summary>
		/// Moves the result list to the requested page, keeping the current search parameters.
		/// </summary>
        public ActionResult ResultListGoToPage()
        {
        	// Parameterless overload: Default perspective and every search and paging value null;
        	// both null date strings fail TryParse, so both dates are null too.
        	return ResultListGoToPage(AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Process of the arguments replacing by the code.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {

            ((MVCManSearchQueryParametersModelBase)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            ((ValueNodeBase<int?, INode>)Model.PageNumber).Value = _resultListGoToPagePageNumber;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).StartIdx.Value = _resultListGoToPageStartIdx;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).EndIdx.Value = _resultListGoToPageEndIdx;
            ((ValueNodeBase<int?, INode>)Model.CurrentPagingStyle).Value = _resultListGoToPageCurrentPagingStyle;
            ((ValueNodeBase<bool?, INode>)Model.DisplayAdvancedParams).Value = _resultListGoToPageDisplayAdvancedParams;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).OrderParam.Value = _resultListGoToPageOrderParam;
            ((ValueNodeBase<bool?, INode>)Model.SearchExecuted).Value = _resultListGoToPageSearchExecuted;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).UniqueIdentifier.Value = _resultListGoToPageUniqueIdentifier;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).DocumentType.Value = _resultListGoToPageDocumentType;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).DocumentReference.Value = _resultListGoToPageDocumentReference;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).DocumentDescription.Value = _resultListGoToPageDocumentDescription;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).EventType.Value = _resultListGoToPageEventType;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).DateFrom.Value = _resultListGoToPageDateFrom;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).DateTo.Value = _resultListGoToPageDateTo;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).PPI.Value = _resultListGoToPagePPI;
            ((ReceiptIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ReceiptIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value)).ReceiptSide.Value = _resultListGoToPageReceiptSide;
        }

        /// <summary>
        /// Resets the search.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(
                System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptManagementPerspectiveEnum> perspective)
        {
            // Only the perspective is bound for the reset; no search or paging values are stored.
            _currentPerspective = perspective;
            // The model is built only when storage is off and none exists; unlike
            // ResultListGoToPage, nothing is written when storage is enabled.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue) { _currentPerspective = perspective; }
                // No bound-arguments callback is passed, so the model is initialized without any
                // posted values copied onto it.
                base.InitializeModel(false, null, null, null);
                // Same page name lookup as in ResultListGoToPage, so both actions show the same
                // title.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Receipt Management"));
            }
            // Stays the empty result for Ajax requests that fail either gate, which is the usual
            // case for this Ajax action.
            ActionResult res = new System.Web.Mvc.EmptyResult();
				// Credit gate keyed by "ReceiptManagement.ResetSearchAjax"; if it fails, the reset
				// worker never runs.
				if (HasCreditsToPerformAction("ReceiptManagement.ResetSearchAjax"))
				{
					// The before-action meta action can veto the reset; only when it returns true
					// does ResetSearchAjaxInternal produce the result.
					if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
					{                        res = ResetSearchAjaxInternal();
						// The after-action meta action runs once the reset worker returns, and
						// credits are charged only if IsActionSuccesful then reports success.
						this.ExecuteAfterActionMetaAction("ResetSearchAjax");                        if (this.IsActionSuccesful())
						{
							// For a screen code S the charged key is
							// "S.ReceiptManagement.ResetSearchAjax".
							CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ReceiptManagement.ResetSearchAjax", "ReceiptManagement", "BusinessLine");
						}
					}
					else
					{
						// A vetoed reset records a message; only a non-Ajax request also gets the
						// full view rebuilt.
						this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
						if (!Request.IsAjaxRequest())
						{
							// Elements are initialized before the full view is rendered from the
							// current Model.
							InitializeElements();
							res = View(ViewName, Model);
						}
					}
				}
				else
				{
					// Insufficient credits add the credits message, with the same non-Ajax view
					// recovery as a vetoed reset.
					base.AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						res = View(ViewName, Model);
					}
				}
            // Returns the reset worker's result, a rebuilt view, or the empty result.
            return res;
        }

        /// <summary>
        /// Resets the search.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
        	// Parameterless overload that resets with the Default perspective.
        	return ResetSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptManagementPerspectiveEnum.Default);
        }
    }
}
