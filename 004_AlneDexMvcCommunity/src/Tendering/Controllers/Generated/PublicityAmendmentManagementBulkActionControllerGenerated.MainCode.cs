/*
 * Serves the bulk-action screen for publicity amendments through two MVC actions that follow one
 * sequence: make sure a model exists, apply the request input, check credits, run the before
 * meta-action, the internal action and the after meta-action, and charge credits only on success.
 * Activate first copies its query arguments into private fields, because
 * ProcessActivateBoundArguments later reads those fields to fill the model's search criteria and
 * paging values. PrintPDF instead pushes posted form values into the model it already has.
 * GetActivateHyperLink works the other way, turning the current model back into Activate query
 * parameters.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.MenuModel;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common.Constants;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class PublicityAmendmentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementBulkActionModel>
    {
        #region Main Code

		public ActionResult PrintPDF(FormCollection frmData)
		{
			// With model storage off there may be no model yet, so one is initialized here with no
			// argument callback, giving UpdateValueNodes a model to write the form values into.
			if (!ModelStorageEnabled && Model == null)
			{
				base.InitializeModel(false, null, null);
			}
				
			UpdateValueNodes(frmData);
			this.MainFormUpdateReferenceDataVersionNorm();
            // Stays an EmptyResult when a check fails on an AJAX request, because only non-AJAX
            // requests get the view rendered again.
            ActionResult result = new EmptyResult();

            // The credit check uses the bare action name, while the name credited after success is
            // prefixed with ScreenCode and a dot.
            if (HasCreditsToPerformAction("PublicityAmendmentManagementBulkAction.PrintPDF"))
            {
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    result = PrintPDFInternal(frmData);
                    
                    // The after meta-action runs whatever the internal action returned; credits
                    // are charged only if IsActionSuccesful then reports success.
                    ExecuteAfterActionMetaAction("PrintPDF");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PublicityAmendmentManagementBulkAction.PrintPDF", "PublicityAmendmentManagementBulkAction", "Community");
                    }
                  
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    
                    if(!Request.IsAjaxRequest()){
                        InitializeElements();
						result = View(ViewName, Model);

                    }
                }
            }
            else
            {
                // The message is added for every request, but the view is rendered only for
                // full-page requests, so an AJAX caller gets an empty result.
                AddCreditsInsufficientMessage();
                
                if(!Request.IsAjaxRequest()){
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
		}

        /// <summary>
        /// By default PrintPDF only redraws the screen with the updated model; an override replaces
        /// the work done between the two meta-actions.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
            InitializeElements();
            return View(ViewName, Model);
		}
		
		/// <summary>
		/// Has no body here; being virtual, a derived class can supply the mapping from posted form
		/// data to the model.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		private void MainFormExtensibleAttributesUpdate()
		{
		}
				
		/// <summary>
		/// Reads the init action and perspective fields, so both must be set before a model is
		/// created; Activate sets them before calling InitializeModel.
		/// </summary>
		protected override PublicityAmendmentManagementBulkActionModel CreateModel()
		{
            return new PublicityAmendmentManagementBulkActionModel(_currentInitAction, _currentPerspective);
		}

		#region Action Methods

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Activate(
            PublicityAmendmentManagementBulkActionPerspectiveEnum? perspective, PublicityAmendmentManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, PublicityAmendmentSearchOrderParamDataContract? orderParam, bool? searchExecuted, long? companyId, string companyIdText, string activationDate, string expirationDate, BaseStateDataContract? state            )
        {
			//Ready parameters for primitive type initialization;
			_currentPerspective = perspective ;
			// Arguments are held in fields rather than written to the model now, because the model
			// may not exist yet; ProcessActivateBoundArguments applies them once it does.
			_activateAllWords2Search = allWords2Search ;
			_activatePageNumber = pageNumber ;
			_activateStartIdx = startIdx ;
			_activateEndIdx = endIdx ;
			_activateCurrentPagingStyle = currentPagingStyle ;
			_activateDisplayAdvancedParams = displayAdvancedParams ;
			_activateOrderParam = orderParam ;
			_activateSearchExecuted = searchExecuted ;
			_activateCompanyId = companyId ;
			_activateCompanyIdText = companyIdText ;

			// DateTime.TryParse uses the current culture; a null, empty or unparseable date leaves
			// the filter unset instead of failing the request.
			DateTime activationDateParse; 
			if(DateTime.TryParse(activationDate, out activationDateParse)){
				_activateActivationDate = activationDateParse;
			} else {
				_activateActivationDate = null;
			} 

			{
			DateTime expirationDateParse; 
			if(DateTime.TryParse(expirationDate, out expirationDateParse)){
				_activateExpirationDate = expirationDateParse;
			} else {
				_activateExpirationDate = null;
			} 
			}

			_activateState = state ;

		
			// With storage on, a new model replaces any earlier one on every Activate: the init
			// action is always Activate and a missing perspective defaults to Activate. Arguments
			// are applied before SetModelDefaultValues runs, and the context URL is updated last.
			if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new PublicityAmendmentManagementBulkActionModel(PublicityAmendmentManagementBulkActionInitActionEnum.Activate,_currentPerspective != null ? _currentPerspective.Value : PublicityAmendmentManagementBulkActionPerspectiveEnum.Activate);
				AfterModelInstanciation();
				base.InitializeModelAttributes();
				//Setup arguments;
				ProcessActivateBoundArguments();
				//Foreach param where Metamodel.DefaultValue is specified, set value to that value;
				base.SetModelDefaultValues();

				UpdateCurrentContextUrl();
			}

			// Without storage, a model is built only if none exists, with
			// ProcessActivateBoundArguments passed to InitializeModel as its callback; if a model
			// already exists, the Activate arguments are not applied to it.
			if(!ModelStorageEnabled && Model == null)
			{
			    if(!_currentPerspective.HasValue) {
			        _currentPerspective =  PublicityAmendmentManagementBulkActionPerspectiveEnum.Activate;
			    }

			    _currentInitAction = PublicityAmendmentManagementBulkActionInitActionEnum.Activate;


				InitializeModel(true, ProcessActivateBoundArguments, null);
                // The page title is looked up by ScreenCode together with the given sentence.
                Model.CurrentPageName =  new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "PublicityAmendment Bulk Action"));
			}
			
			
			ActionResult result = new EmptyResult();
            // Same credit and meta-action sequence as PrintPDF, under the Activate action name.
            if (HasCreditsToPerformAction("PublicityAmendmentManagementBulkAction.Activate"))
            {
                if (ExecuteBeforeActionMetaAction("Activate"))
                {
                    result = ActivateInternal();
                    
                    ExecuteAfterActionMetaAction("Activate");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PublicityAmendmentManagementBulkAction.Activate","PublicityAmendmentManagementBulkAction", "Community");
                    }
                  
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Activate");
                    
                    if(!Request.IsAjaxRequest()){
                        InitializeElements();
						result = View(ViewName, Model);

                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                if(!Request.IsAjaxRequest()){
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

		protected virtual void ProcessActivateBoundArguments()
		{
			//Initialize primitive types;
			Model.SearchCriteria.Value.AllWords2Search.Value = _activateAllWords2Search;
			// Expects Model and its SearchCriteria value to exist already; every field is
			// assigned, so an argument absent from the query sets that value to null rather than
			// keeping an older one.
			Model.PageNumber.Value = _activatePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _activateStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _activateEndIdx;
			Model.CurrentPagingStyle.Value = _activateCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _activateDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _activateOrderParam;
			Model.SearchExecuted.Value = _activateSearchExecuted;
			Model.SearchCriteria.Value.CompanyId.Value = _activateCompanyId;
			Model.CompanyIdText.Value = _activateCompanyIdText;
			Model.SearchCriteria.Value.ActivationDate.Value = _activateActivationDate;
			Model.SearchCriteria.Value.ExpirationDate.Value = _activateExpirationDate;
			Model.SearchCriteria.Value.State.Value = _activateState;
		}
		
        /// <summary>
        /// Builds a relative link that reopens this screen with the same filters. Only values that
        /// are set are appended, in a fixed order. Values are written with their default ToString,
        /// and the free-text values are URL-encoded so that '&amp;', '=' or spaces keep their meaning.
        /// </summary>
        protected virtual string GetActivateHyperLink()
        {
            StringBuilder resultLink = new StringBuilder();

            resultLink.Append("Tendering/PublicityAmendmentManagementBulkAction/Activate");

            // Perspective is always written and is the only parameter that opens the query string
            // with '?'.
            resultLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            // isFirst starts false and is never set true, so every optional parameter below is
            // joined with '&'. For example, if PageNumber renders as 2 and nothing else is set,
            // the link ends with '?Perspective=' followed by the perspective, then
            // '&PageNumber=2'.
            bool isFirst = false;

			// Values inside SearchCriteria are read only when SearchCriteria itself has a value,
			// so a missing criteria object skips all of its filters rather than throwing.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue) {
					resultLink.Append(isFirst ? '?' : '&');
					resultLink.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
					isFirst = false;
			}
			if (Model.PageNumber.HasValue) {
					resultLink.Append(isFirst ? '?' : '&');
					resultLink.AppendFormat("PageNumber={0}", Model.PageNumber);
					isFirst = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue) {
					resultLink.Append(isFirst ? '?' : '&');
					resultLink.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
					isFirst = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue) {
					resultLink.Append(isFirst ? '?' : '&');
					resultLink.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
					isFirst = false;
			}
			if (Model.CurrentPagingStyle.HasValue) {
					resultLink.Append(isFirst ? '?' : '&');
					resultLink.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
					isFirst = false;
			}
			if (Model.DisplayAdvancedParams.HasValue) {
					resultLink.Append(isFirst ? '?' : '&');
					resultLink.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
					isFirst = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue) {
					resultLink.Append(isFirst ? '?' : '&');
					resultLink.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
					isFirst = false;
			}
			if (Model.SearchExecuted.HasValue) {
					resultLink.Append(isFirst ? '?' : '&');
					resultLink.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
					isFirst = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CompanyId.HasValue) {
					resultLink.Append(isFirst ? '?' : '&');
					resultLink.AppendFormat("CompanyId={0}", Model.SearchCriteria.Value.CompanyId);
					isFirst = false;
			}
			if (Model.CompanyIdText.HasValue) {
					resultLink.Append(isFirst ? '?' : '&');
					resultLink.AppendFormat("CompanyIdText={0}", HttpUtility.UrlEncode(Convert.ToString(Model.CompanyIdText)));
					isFirst = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ActivationDate.HasValue) {
					resultLink.Append(isFirst ? '?' : '&');
					// Dates are written as their ToString renders them and are not URL-encoded;
					// Activate reads them back with the culture-dependent DateTime.TryParse, and
					// any text it cannot parse becomes an unset filter.
					resultLink.AppendFormat("ActivationDate={0}", Model.SearchCriteria.Value.ActivationDate);
					isFirst = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ExpirationDate.HasValue) {
					resultLink.Append(isFirst ? '?' : '&');
					resultLink.AppendFormat("ExpirationDate={0}", Model.SearchCriteria.Value.ExpirationDate);
					isFirst = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue) {
					resultLink.Append(isFirst ? '?' : '&');
					resultLink.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
					isFirst = false;
			}

            return resultLink.ToString();
        }
        #endregion
        #endregion
    }
}
