/*
 * Builds the Delete link for the email template bulk-action page from the model's perspective and
 * search state. It also maps the current perspective to page and package identifiers and serves
 * the ChangePagingStyle action. GetHyperLink hands off to GetDeleteHyperLink only when the model's
 * InitAction is Delete. ChangePagingStyle first copies its request arguments into controller
 * fields. When model storage is enabled, ProcessChangePagingStyleBoundArguments then writes those
 * fields onto the model before the context URL is updated. The action itself runs only after a
 * credit check and a before-action meta action both pass, and a view credit is charged only when
 * the action reports success.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.Mvc.Community.Events.Controllers;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness.Mvc.Events;
using System.Text;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	/// <summary>
	/// Basic controller to handle actions by.
	/// Automatically generated partial class. 
	/// WARNING: All manual changes will be overwritten.
	/// Please do not change.
	/// </summary>
    public abstract partial class EmailTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementBulkActionModel>
	{
		
		///<summary>
        /// Generates the hyperlink by setting all the required request parameters represented by fields on the model.
        /// Should only called by the GetHyperLink function and is not included in the public interface by default.
		/// </summary>
        protected virtual string GetDeleteHyperLink()
        {
			// The path is relative, with no leading slash, and always names the Delete action
			// whatever the model's current perspective is.
			StringBuilder sb = new StringBuilder("Events/EmailTemplateManagementBulkAction/Delete");
            // Perspective is always written and opens the query string with '?', so every
            // parameter after it must be joined with '&'. The perspective value is appended as
            // formatted, without escaping.
            sb.AppendFormat("?{0}={1}", "Perspective",Model.CurrentPerspective);
			// The flag starts false and every branch sets it back to false, so the conditional
			// separator in each block always yields '&', which correctly follows the '?' written
			// for Perspective.
			Boolean hasAnyParameters = false;
            // Each block writes its key only when its field has a value, so absent fields leave no
            // key in the link at all. Criteria fields also require SearchCriteria itself to have a
            // value, tested first so the short-circuit && never reads the criteria when it is
            // absent.
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                sb.Append(hasAnyParameters?'?':'&');
               // Free-text values go through Uri.EscapeDataString, so for example 'a b&c' is sent
               // as 'a%20b%26c' and cannot break the query into extra parameters.
               sb.AppendFormat("{0}={1}", "AllWords2Search", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
				hasAnyParameters = false;
            }
            if(Model.PageNumber.HasValue)
            {
                sb.Append(hasAnyParameters?'?':'&');
               // Numeric, enum, boolean and date values are appended as their formatted text, with
               // no escaping.
               sb.AppendFormat("{0}={1}", "PageNumber", Model.PageNumber);
				hasAnyParameters = false;
            }
            // StartIdx, EndIdx, OrderParam and the template column filters belong to the indexed
            // search type, so the criteria value is cast to it. A criteria value of any other
            // runtime type would throw InvalidCastException here.
            if(Model.SearchCriteria.HasValue && ((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx.HasValue)
            {
                sb.Append(hasAnyParameters?'?':'&');
               sb.AppendFormat("{0}={1}", "StartIdx", ((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx);
				hasAnyParameters = false;
            }
            if(Model.SearchCriteria.HasValue && ((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx.HasValue)
            {
                sb.Append(hasAnyParameters?'?':'&');
               sb.AppendFormat("{0}={1}", "EndIdx", ((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx);
				hasAnyParameters = false;
            }
            if(Model.CurrentPagingStyle.HasValue)
            {
                sb.Append(hasAnyParameters?'?':'&');
               sb.AppendFormat("{0}={1}", "CurrentPagingStyle", Model.CurrentPagingStyle);
				hasAnyParameters = false;
            }
            if(Model.DisplayAdvancedParams.HasValue)
            {
                sb.Append(hasAnyParameters?'?':'&');
               sb.AppendFormat("{0}={1}", "DisplayAdvancedParams", Model.DisplayAdvancedParams);
				hasAnyParameters = false;
            }
            if(Model.SearchCriteria.HasValue && ((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.HasValue)
            {
                sb.Append(hasAnyParameters?'?':'&');
               sb.AppendFormat("{0}={1}", "OrderParam", ((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam);
				hasAnyParameters = false;
            }
            if(Model.SearchExecuted.HasValue)
            {
                sb.Append(hasAnyParameters?'?':'&');
               sb.AppendFormat("{0}={1}", "SearchExecuted", Model.SearchExecuted);
				hasAnyParameters = false;
            }
            if(Model.SearchCriteria.HasValue && ((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Name.HasValue)
            {
                sb.Append(hasAnyParameters?'?':'&');
               sb.AppendFormat("{0}={1}", "Name", Uri.EscapeDataString(Convert.ToString(((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Name)));
				hasAnyParameters = false;
            }
            if(Model.SearchCriteria.HasValue && ((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description.HasValue)
            {
                sb.Append(hasAnyParameters?'?':'&');
               sb.AppendFormat("{0}={1}", "Description", Uri.EscapeDataString(Convert.ToString(((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description)));
				hasAnyParameters = false;
            }
            if(Model.SearchCriteria.HasValue && ((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).HTMLCode.HasValue)
            {
                sb.Append(hasAnyParameters?'?':'&');
               sb.AppendFormat("{0}={1}", "HTMLCode", Uri.EscapeDataString(Convert.ToString(((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).HTMLCode)));
				hasAnyParameters = false;
            }
            if(Model.SearchCriteria.HasValue && ((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Language.HasValue)
            {
                sb.Append(hasAnyParameters?'?':'&');
               sb.AppendFormat("{0}={1}", "Language", Uri.EscapeDataString(Convert.ToString(((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Language)));
				hasAnyParameters = false;
            }
            if(Model.SearchCriteria.HasValue && ((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDate.HasValue)
            {
                sb.Append(hasAnyParameters?'?':'&');
               // Unlike the text filters, both date filters are appended without passing through
               // EscapeDataString.
               sb.AppendFormat("{0}={1}", "CreateDate", ((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDate);
				hasAnyParameters = false;
            }
            if(Model.SearchCriteria.HasValue && ((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).VersionDate.HasValue)
            {
                sb.Append(hasAnyParameters?'?':'&');
               sb.AppendFormat("{0}={1}", "VersionDate", ((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).VersionDate);
				hasAnyParameters = false;
            }
            // The order of parameters in the link is fixed by the order of these blocks, not by
            // the order of the incoming request.
            return sb.ToString();
        }

		/// <summary>
        /// Generates the hyperlink based on the supplied model returning an empty string if that can not be done.
        /// </summary>
        protected override string GetHyperLink()
        {
            // The result is null, not an empty string, when Model is null or InitAction is
            // anything other than Delete, so callers must be ready for null.
            string result = null;
            if (Model != null)
            {
                if (Model.InitAction == EmailTemplateManagementBulkActionInitActionEnum.Delete)
                {
					result = GetDeleteHyperLink();
                }
            }
            return result;
        }

		/// <summary>
		/// Used to identify the page in MetaModel infrastructure
		/// </summary>
        protected override string GetPageId()
        {
            // A null model falls back to the Default perspective's page id. A model whose
            // perspective is neither Default nor Delete leaves the result null.
            string result = null;
            if (Model != null)
            {
			    if (Model.CurrentPerspective == EmailTemplateManagementBulkActionPerspectiveEnum.Default)
				{
					result = "12002913";
				}
				else if (Model.CurrentPerspective == EmailTemplateManagementBulkActionPerspectiveEnum.Delete)
				{
					result = "12002922";
				}
			}
			else
			{
				result = "12002913";
			}
			return result;
        }

		/// <summary>
		/// Used to identify the page in MetaModel infrastructure
		/// </summary>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, a null model yields null here. Each package id is the matching
            // page id prefixed with 'events.'.
            string result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == EmailTemplateManagementBulkActionPerspectiveEnum.Default)
                {
					result = "events.12002913";
				}
				else if (Model.CurrentPerspective == EmailTemplateManagementBulkActionPerspectiveEnum.Delete)
				{
					result = "events.12002922";
				}
			}
            return result;
        }

	
	   
		/// <summary>
        /// In order to perform nested call to paging we define this method that can be called with ajax so that we get return
        /// just the content that needs to be refreshed
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(EmailTemplateManagementBulkActionPerspectiveEnum? perspective
		,String allWords2Search
		,Int32? pageNumber
		,Nullable<Int64> startIdx
		,Nullable<Int64> endIdx
		,Int32? currentPagingStyle
		,Boolean? displayAdvancedParams
		,EmailTemplateIndexedSearchOrderParamDataContract? orderParam
		,Boolean? searchExecuted
		,String name
		,String description
		,String hTMLCode
		,String language
		,String createDate
		,String versionDate)
        {
            
			// The arguments are staged in fields because ProcessChangePagingStyleBoundArguments
			// reads them from there rather than taking parameters. The perspective is stored as
			// given, including null.
			_currentPerspective = perspective; 
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleName = name;
			_changePagingStyleDescription = description;
			_changePagingStyleHTMLCode = hTMLCode;
			_changePagingStyleLanguage = language;
            DateTime changePagingStyleCreateDateLocalDateTime;
            // Dates arrive as strings and are parsed with DateTime.TryParse under the current
            // culture. Null, empty or unparseable text becomes null instead of failing the
            // request.
            if (DateTime.TryParse(createDate, out changePagingStyleCreateDateLocalDateTime))
            {
                _changePagingStyleCreateDate = changePagingStyleCreateDateLocalDateTime;
            }
            else
            {
                _changePagingStyleCreateDate = null;
            }
            DateTime changePagingStyleVersionDateLocalDateTime;
            if (DateTime.TryParse(versionDate, out changePagingStyleVersionDateLocalDateTime))
            {
                _changePagingStyleVersionDate = changePagingStyleVersionDateLocalDateTime;
            }
            else
            {
                _changePagingStyleVersionDate = null;
            }
			// Binding onto the model happens only when model storage is enabled. Otherwise this
			// method leaves the model's values untouched and does not update the context URL.
			if(ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                // The context URL is updated after binding, so anything it reads from the model
                // already sees the newly bound values.
                UpdateCurrentContextUrl();
            }
            // EmptyResult stays the answer for Ajax requests that fail the credit check or the
            // before-action check. Only a full page request gets the view rendered again alongside
            // the failure message.
            ActionResult actionReturn = new EmptyResult();
            // The credit key is the controller name joined with the action name. The check runs
            // before any meta action, so a caller without credits never triggers
            // ExecuteBeforeActionMetaAction.
            if (HasCreditsToPerformAction("EmailTemplateManagementBulkAction.ChangePagingStyle"))
            {
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    actionReturn = ChangePagingStyleInternal();
                    // The after-action meta action runs whether or not the internal action
                    // succeeded. Only the view credit depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (IsActionSuccesful())
                    {
                        // The credited code joins ScreenCode with the controller and action names.
                        // For example, a ScreenCode of S gives
                        // 'S.EmailTemplateManagementBulkAction.ChangePagingStyle'.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmailTemplateManagementBulkAction." + "ChangePagingStyle", "EmailTemplateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // The failure message is added for both Ajax and full requests, even though
                    // only full requests render the view here.
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The same refusal path as a failed before-action check, except that the message
                // reports insufficient credits.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionReturn = View(ViewName, Model);
                }
            }
            return actionReturn;
        }
		
		/// <summary>
        /// This method processes parameters that are received by this action that need to be parsed
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
			// Every model field is overwritten from the staged values, so a parameter missing from
			// the request clears the existing model value to null instead of keeping it. The code
			// expects SearchCriteria.Value and each property wrapper to be non-null, and, as in
			// the link builder, expects the criteria to be the indexed search type.
			Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			Model.PageNumber.Value = _changePagingStylePageNumber;
			((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx.Value = _changePagingStyleStartIdx;
			((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value = _changePagingStyleOrderParam;
			// SearchExecuted is copied as received, so a request without it resets the executed
			// flag on the model to null.
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Name.Value = _changePagingStyleName;
			((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description.Value = _changePagingStyleDescription;
			((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).HTMLCode.Value = _changePagingStyleHTMLCode;
			((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Language.Value = _changePagingStyleLanguage;
			((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDate.Value = _changePagingStyleCreateDate;
			((EmailTemplateIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).VersionDate.Value = _changePagingStyleVersionDate;
        }
		
	}
}
