/*
 * Implements two controller actions for the buyer dossier search screen, ChangePagingStyle and
 * ResultListGoToPage, which take the same twenty arguments and run the same pipeline. Each action
 * copies its bound arguments into its own set of controller fields and turns the two creation-date
 * strings into nullable dates. When model storage is enabled, it then writes those fields into
 * Model and updates the context URL. The work itself runs in the matching Internal method, but
 * only if a credit check and a before-action meta action both pass, and a successful run is then
 * credited as a view action. Each action also has a parameterless overload that forwards the
 * Default perspective and null for everything else.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.BI.MvcLib;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementModel>
	{
        /// <summary>
        /// Accepting both GET and POST lets the same argument binding work from a query string or a
        /// posted form.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(BuyerDossierManagementPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, BuyerDossierSearchOrderParamDataContract? orderParam, Boolean? searchExecuted,
			String reference, String uniqueIdentifier, String name, String description, Int64? businessOperationId, String businessOperationIdText, String procedureProfileType, Int32? totalReplies, String createDateFrom, String createDateTo, BuyerDossierStateDataContract? baseState)
	    {
            // Arguments are held in fields prefixed with the action name rather than passed along,
            // because ProcessChangePagingStyleBoundArguments reads them from there;
            // _currentPerspective is the one field both actions share.
            _currentPerspective = perspective;
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleReference = reference;
			_changePagingStyleUniqueIdentifier = uniqueIdentifier;
			_changePagingStyleName = name;
			_changePagingStyleDescription = description;
			_changePagingStyleBusinessOperationId = businessOperationId;
			_changePagingStyleBusinessOperationIdText = businessOperationIdText;
			_changePagingStyleProcedureProfileType = procedureProfileType;
			_changePagingStyleTotalReplies = totalReplies;
            
            // TryParse uses the current culture and never throws; a null, empty or malformed
            // string returns false, so the date filter is set to null instead of failing the
            // request.
            DateTime parsedCreateDateFrom;
            if( DateTime.TryParse( createDateFrom, out parsedCreateDateFrom ) )
            {
                _changePagingStyleCreateDateFrom = parsedCreateDateFrom;
            }
            else
            {
                _changePagingStyleCreateDateFrom = null;
            }
            
            // The upper date bound is parsed the same way and independently, so one bound can be
            // set while the other is null.
            DateTime parsedCreateDateTo;
            if( DateTime.TryParse( createDateTo, out parsedCreateDateTo ) )
            {
                _changePagingStyleCreateDateTo = parsedCreateDateTo;
            }
            else
            {
                _changePagingStyleCreateDateTo = null;
            }
            
			_changePagingStyleBaseState = baseState;
			
			// When model storage is off, the bound values stay only in the fields and Model keeps
			// whatever it already held; when on, the model is updated before
			// UpdateCurrentContextUrl runs.
			if(this.ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // EmptyResult is the fallback: on either failure path an AJAX request gets an empty
            // response, and only the added message reports the problem.
            ActionResult result = new EmptyResult();
            
			// The credit key is a fixed string, here "BuyerDossierManagement.ChangePagingStyle";
			// failing this check skips the before, internal and after steps entirely.
			if (this.HasCreditsToPerformAction("BuyerDossierManagement" + "." + "ChangePagingStyle"))
			{
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    // The after-action meta action runs whatever the internal result is, but only
                    // when the before-action step returned true.
                    result = ChangePagingStyleInternal();
                    
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");
					
					// Credit is recorded only when IsActionSuccesful reports success. A failed
					// internal run still returns its result, uncredited.
					if (IsActionSuccesful())
					{
					    // The credited code prefixes ScreenCode, so a screen code S yields
					    // "S.BuyerDossierManagement.ChangePagingStyle", along with the controller
					    // name and the "BusinessLine" category.
					    CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + "BuyerDossierManagement" + "." + "ChangePagingStyle", "BuyerDossierManagement", "BusinessLine");
					}
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					
                    // For a full-page request the screen is rebuilt with InitializeElements and
                    // re-rendered with the current Model, so the failure message shows on the
                    // page.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
			}
			else
			{
                // Same fallback as the before-action failure path, but with the
                // insufficient-credits message instead.
                this.AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
			}
            
            return result;
        }
        
        /// <summary>
        /// Forwards the Default perspective and a typed null for every other argument. With model
        /// storage enabled, this clears every search criterion and paging value in Model to null.
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            return ChangePagingStyle(BuyerDossierManagementPerspectiveEnum.Default, (String)null, (Int32?)null, (Int64?)null, (Int64?)null, (Int32?)null, (Boolean?)null, (BuyerDossierSearchOrderParamDataContract?)null, (Boolean?)null,
			(String)null, (String)null, (String)null, (String)null, (Int64?)null, (String)null, (String)null, (Int32?)null, (String)null, (String)null, (BuyerDossierStateDataContract?)null);
        }
		
        /// <summary>
        /// Virtual so a derived controller can change how arguments reach the model. It requires
        /// Model.SearchCriteria.Value to be non-null. Filter values go into SearchCriteria, while
        /// page number, paging style, advanced-parameter visibility, search-executed and
        /// BusinessOperationIdText sit directly on Model.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            Model.PageNumber.Value = _changePagingStylePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			Model.SearchCriteria.Value.Reference.Value = _changePagingStyleReference;
			Model.SearchCriteria.Value.UniqueIdentifier.Value = _changePagingStyleUniqueIdentifier;
			Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
			Model.SearchCriteria.Value.Description.Value = _changePagingStyleDescription;
			Model.SearchCriteria.Value.BusinessOperationId.Value = _changePagingStyleBusinessOperationId;
			Model.BusinessOperationIdText.Value = _changePagingStyleBusinessOperationIdText;
			Model.SearchCriteria.Value.ProcedureProfileType.Value = _changePagingStyleProcedureProfileType;
			Model.SearchCriteria.Value.TotalReplies.Value = _changePagingStyleTotalReplies;
			// These receive the already-parsed dates, so an unparsable input arrives here as null.
			Model.SearchCriteria.Value.CreateDateFrom.Value = _changePagingStyleCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _changePagingStyleCreateDateTo;
			Model.SearchCriteria.Value.BaseState.Value = _changePagingStyleBaseState;
        }
        
        /// <summary>
        /// Same signature and pipeline as ChangePagingStyle, but it stores into
        /// _resultListGoToPage* fields, so each action keeps its own copy of the arguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(BuyerDossierManagementPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, BuyerDossierSearchOrderParamDataContract? orderParam, Boolean? searchExecuted,
			String reference, String uniqueIdentifier, String name, String description, Int64? businessOperationId, String businessOperationIdText, String procedureProfileType, Int32? totalReplies, String createDateFrom, String createDateTo, BuyerDossierStateDataContract? baseState)
	    {
            _currentPerspective = perspective;
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
			_resultListGoToPageReference = reference;
			_resultListGoToPageUniqueIdentifier = uniqueIdentifier;
			_resultListGoToPageName = name;
			_resultListGoToPageDescription = description;
			_resultListGoToPageBusinessOperationId = businessOperationId;
			_resultListGoToPageBusinessOperationIdText = businessOperationIdText;
			_resultListGoToPageProcedureProfileType = procedureProfileType;
			_resultListGoToPageTotalReplies = totalReplies;
            
            // Bad or missing date text again becomes null rather than an error, so going to a page
            // with a malformed date just drops that filter.
            DateTime parsedCreateDateFrom;
            if( DateTime.TryParse( createDateFrom, out parsedCreateDateFrom ) )
            {
                _resultListGoToPageCreateDateFrom = parsedCreateDateFrom;
            }
            else
            {
                _resultListGoToPageCreateDateFrom = null;
            }
            
            DateTime parsedCreateDateTo;
            if( DateTime.TryParse( createDateTo, out parsedCreateDateTo ) )
            {
                _resultListGoToPageCreateDateTo = parsedCreateDateTo;
            }
            else
            {
                _resultListGoToPageCreateDateTo = null;
            }
            
			_resultListGoToPageBaseState = baseState;
			
			// Unlike ChangePagingStyle, this path writes through
			// ProcessResultListGoToPageBoundArguments, whose body is defined elsewhere.
			if(this.ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            
			// The credit key here is "BuyerDossierManagement.ResultListGoToPage", so the two
			// actions are checked and credited separately.
			if (this.HasCreditsToPerformAction("BuyerDossierManagement" + "." + "ResultListGoToPage"))
			{
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    // The after-action meta action follows the internal call regardless of its
                    // result, as in ChangePagingStyle.
                    result = ResultListGoToPageInternal();
                    
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
					
					if (IsActionSuccesful())
					{
					    // The recorded code is ScreenCode followed by
					    // ".BuyerDossierManagement.ResultListGoToPage".
					    CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + "BuyerDossierManagement" + "." + "ResultListGoToPage", "BuyerDossierManagement", "BusinessLine");
					}
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					
                    // As in ChangePagingStyle, AJAX callers keep the EmptyResult and full-page
                    // callers get the re-rendered view.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
			}
			else
			{
                // Insufficient credits add a message and skip every step; non-AJAX requests fall
                // through to the re-rendered view.
                this.AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
			}
            
            return result;
        }
        
        /// <summary>
        /// Parameterless overload that forwards the Default perspective and nulls, as
        /// ChangePagingStyle() does, so any stored arguments for this action are reset.
        /// </summary>
        public ActionResult ResultListGoToPage()
        {
            return ResultListGoToPage(BuyerDossierManagementPerspectiveEnum.Default, (String)null, (Int32?)null, (Int64?)null, (Int64?)null, (Int32?)null, (Boolean?)null, (BuyerDossierSearchOrderParamDataContract?)null, (Boolean?)null,
			(String)null, (String)null, (String)null, (String)null, (Int64?)null, (String)null, (String)null, (Int32?)null, (String)null, (String)null, (BuyerDossierStateDataContract?)null);
        }
    }
}
