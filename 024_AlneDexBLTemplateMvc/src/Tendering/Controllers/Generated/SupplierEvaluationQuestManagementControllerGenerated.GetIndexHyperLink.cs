/*
 * Builds the return link, the page and package identifiers, and the paging-style change action for
 * a supplier evaluation quest management screen in this partial controller class. GetHyperLink
 * uses GetIndexHyperLink only when the model's initial action is Index, and that method turns the
 * model's perspective, paging and search-criteria values into a relative Index URL.
 * ChangePagingStyle stores its bound request arguments in fields. It copies them onto the model
 * through ProcessChangePagingStyleBoundArguments, either directly when model storage is enabled or
 * as the binding callback of InitializeModel. It then runs ChangePagingStyleInternal behind a
 * credit check and the before and after meta actions. GetPageId and GetPackageId map the current
 * perspective to fixed identifiers.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
using System.Linq;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Configuration;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Querying;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;




using Newtonsoft.Json.Linq;

using AlneDex.Mvc.Community.Portals.Models;
using AlneDex.Mvc.Community.Utils;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
public abstract partial class SupplierEvaluationQuestManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementModel>
	{
        #region Abstract / Virtual / Override

        /// <summary>
        /// Returns a hyperlink with parameters for the Index action that gets automatically executed when the View is entered...
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                builder.Append("Tendering/SupplierEvaluationQuestManagement/Index");
                // The path is relative, with no leading slash. Perspective is always written first
                // with '?', so every later pair joins with '&'. The perspective goes in through
                // its default text form without URL encoding.
                builder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
                // Starts false because the '?' is already written with Perspective, so each block
                // below appends '&'. Resetting it to false after each pair keeps that true.
                bool isFirstParameter = false;
                // Each search-criteria pair is written only when both the criteria wrapper and
                // that field report HasValue, so a missing SearchCriteria skips all of them. The
                // pairs follow the same order as the ChangePagingStyle parameters.
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
                { 
                    builder.Append(isFirstParameter ? '?' : '&');
                    // Free-text values are URL encoded after Convert.ToString on the wrapper, so a
                    // wrapper that renders as steel pipe yields AllWords2Search=steel+pipe.
                    builder.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
                    isFirstParameter = false;
                }
                if (this.Model.PageNumber.HasValue)
                { 
                    builder.Append(isFirstParameter ? '?' : '&');
                    // Non-text values (page number, indexes, paging style, flags and order) are
                    // formatted by AppendFormat through the wrapper's own ToString and are not URL
                    // encoded.
                    builder.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                    isFirstParameter = false;
                }
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
                { 
                    builder.Append(isFirstParameter ? '?' : '&');
                    builder.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                    isFirstParameter = false;
                }
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
                { 
                    builder.Append(isFirstParameter ? '?' : '&');
                    builder.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                    isFirstParameter = false;
                }
                if (this.Model.CurrentPagingStyle.HasValue)
                { 
                    builder.Append(isFirstParameter ? '?' : '&');
                    builder.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                    isFirstParameter = false;
                }
                if (this.Model.DisplayAdvancedParams.HasValue)
                { 
                    builder.Append(isFirstParameter ? '?' : '&');
                    builder.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                    isFirstParameter = false;
                }
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
                { 
                    builder.Append(isFirstParameter ? '?' : '&');
                    builder.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                    isFirstParameter = false;
                }
                if (this.Model.SearchExecuted.HasValue)
                { 
                    builder.Append(isFirstParameter ? '?' : '&');
                    builder.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                    isFirstParameter = false;
                }
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
                { 
                    builder.Append(isFirstParameter ? '?' : '&');
                    builder.AppendFormat("UniqueIdentifier={0}", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.UniqueIdentifier)));
                    isFirstParameter = false;
                }
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Reference.HasValue)
                { 
                    builder.Append(isFirstParameter ? '?' : '&');
                    builder.AppendFormat("Reference={0}", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.Reference)));
                    isFirstParameter = false;
                }
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Description.HasValue)
                { 
                    builder.Append(isFirstParameter ? '?' : '&');
                    builder.AppendFormat("Description={0}", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.Description)));
                    isFirstParameter = false;
                }
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreateDateFrom.HasValue)
                { 
                    builder.Append(isFirstParameter ? '?' : '&');
                    // Dates use AppendFormat's default current-culture formatting and are not
                    // encoded. ChangePagingStyle reads them back with DateTime.TryParse, so the
                    // link and the parse must agree on culture.
                    builder.AppendFormat("CreateDateFrom={0}", this.Model.SearchCriteria.Value.CreateDateFrom);
                    isFirstParameter = false;
                }
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreateDateTo.HasValue)
                { 
                    builder.Append(isFirstParameter ? '?' : '&');
                    builder.AppendFormat("CreateDateTo={0}", this.Model.SearchCriteria.Value.CreateDateTo);
                    isFirstParameter = false;
                }
            // With only the perspective set, the result is the Index path followed by
            // ?Perspective= and the perspective's text.
            return builder.ToString();
        }
        
        protected override string GetHyperLink()
        {
            // Null is returned when there is no model or the initial action is anything other than
            // Index.
            string hyperLink = null;
            if(this.Model != null)
            {
                if(this.Model.InitAction == SupplierEvaluationQuestManagementInitActionEnum.Index)
                {
                    hyperLink = GetIndexHyperLink();
                }
            }
            return hyperLink;
        }

        
        protected override bool IsMvcManagement() 
        { 
            return true; 
        } 
        
        protected override string GetPageId()
        {
            // A null model falls back to the Default page identifier, but a model whose
            // perspective matches none of the three values yields null.
            string pageId = null;
            if(this.Model != null)
            {
                   if(this.Model.CurrentPerspective == SupplierEvaluationQuestManagementPerspectiveEnum.Default) pageId = "10005448";
			else   if(this.Model.CurrentPerspective == SupplierEvaluationQuestManagementPerspectiveEnum.LastModifiedSupplierEvaluationQuests) pageId = "10005457";
			else   if(this.Model.CurrentPerspective == SupplierEvaluationQuestManagementPerspectiveEnum.AllSupplierEvaluationQuests) pageId = "10005466";
            }
            else
            {
                pageId = "10005448";
            }
            return pageId;
        }

        protected override string GetPackageId()
        {
            // Each package identifier is the matching page identifier from GetPageId prefixed with
            // tendering. Unlike GetPageId, a null model yields null here rather than the Default
            // value.
            string packageId = null;
            if(this.Model != null)
            {
                   if(this.Model.CurrentPerspective == SupplierEvaluationQuestManagementPerspectiveEnum.Default) packageId = "tendering.10005448";
			else   if(this.Model.CurrentPerspective == SupplierEvaluationQuestManagementPerspectiveEnum.LastModifiedSupplierEvaluationQuests) packageId = "tendering.10005457";
			else   if(this.Model.CurrentPerspective == SupplierEvaluationQuestManagementPerspectiveEnum.AllSupplierEvaluationQuests) packageId = "tendering.10005466";
            }
            return packageId;
        }

        #endregion

        #region Change Paging Style
        /// <summary>
        /// Accepts both GET and POST. Dates arrive as strings and are parsed inside the action
        /// rather than by the model binder.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(SupplierEvaluationQuestManagementPerspectiveEnum? perspective, 
			                                  string allWords2Search, 
			                                  Int32? pageNumber, 
			                                  Int64? startIdx, 
			                                  Int64? endIdx, 
			                                  Int32? currentPagingStyle, 
			                                  Boolean? displayAdvancedParams, 
			                                  SupplierEvaluationQuestIndexedSearchOrderParamDataContract? orderParam, 
			                                  Boolean? searchExecuted, 
			                                  string uniqueIdentifier, 
			                                  string reference, 
			                                  string description, 
			                                  string createDateFrom, 
			                                  string createDateTo)

        {
             // The arguments are stored in fields first because
             // ProcessChangePagingStyleBoundArguments reads them from there, whether it is called
             // directly below or handed to InitializeModel as a callback.
             _currentPerspective = perspective;
            _changePagingStyleAllWords2Search = allWords2Search;
             _changePagingStylePageNumber = pageNumber;
             _changePagingStyleStartIdx = startIdx;
             _changePagingStyleEndIdx = endIdx;
             _changePagingStyleCurrentPagingStyle = currentPagingStyle;
             _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
             _changePagingStyleOrderParam = orderParam;
             _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleUniqueIdentifier = uniqueIdentifier;
            _changePagingStyleReference = reference;
            _changePagingStyleDescription = description;
// DateTime.TryParse uses the current culture. A null, empty or unparseable string leaves the
// criterion null, so a bad date clears that filter instead of raising an error.
DateTime createDateFrom_datetimetemp;
            if(DateTime.TryParse(createDateFrom, out createDateFrom_datetimetemp))
            {
                _changePagingStyleCreateDateFrom = createDateFrom_datetimetemp;
            }
            else
            {
                _changePagingStyleCreateDateFrom = null;
            }
DateTime createDateTo_datetimetemp;
            if(DateTime.TryParse(createDateTo, out createDateTo_datetimetemp))
            {
                _changePagingStyleCreateDateTo = createDateTo_datetimetemp;
            }
            else
            {
                _changePagingStyleCreateDateTo = null;
            }if(this.ModelStorageEnabled)
            {
                // With model storage enabled, the existing Model is overwritten from the fields
                // and then the context URL is updated. This path dereferences Model and its
                // SearchCriteria value, so both must already exist.
                this.ProcessChangePagingStyleBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // When storage is disabled and there is no model yet, a new model is built. If storage
            // is disabled but a model already exists, neither branch runs and the arguments stay
            // only in the fields.
            if(!this.ModelStorageEnabled && this.Model == null)
            {
	            if(!_currentPerspective.HasValue)
	            {
	                _currentPerspective = perspective;
	            }
                // InitializeModel receives ProcessChangePagingStyleBoundArguments as its callback,
                // so the new model is filled from the fields set above.
                this.InitializeModel(false, ProcessChangePagingStyleBoundArguments, null, null);

                  {
                    // The page name comes from the screen label lookup for ScreenCode with this
                    // sentence.
                    this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Quests Management"));
                }}
            // EmptyResult is what an Ajax request gets back when the credit check or the before
            // meta action fails.
            ActionResult result = new EmptyResult();
            // The credit key combines the controller and action names. The charge itself happens
            // only after a successful run below.
            if(this.HasCreditsToPerformAction("SupplierEvaluationQuestManagement.ChangePagingStyle"))
            {
                if(this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    result = this.ChangePagingStyleInternal();
                    // The after meta action runs once ChangePagingStyleInternal returns, whether
                    // or not the action succeeded. Only a successful action is charged through
                    // CreditViewAction, under a key prefixed with ScreenCode.
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if(this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationQuestManagement.ChangePagingStyle", "SupplierEvaluationQuestManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // Normal requests re-render the full view with the current model after
                    // InitializeElements, so the page is rebuilt around the added failure message.
                    // Ajax requests keep the EmptyResult.
                    if(!Request.IsAjaxRequest())
                    {
                          {
                            this.InitializeElements();
                            result = View(ViewName, Model);
                        }
                   }
                }
            }
            else
            {
                // Same fallback as the failed before meta action, but with the
                // insufficient-credits message.
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                      {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
               }
            }
            return result;
        }

		public ActionResult ChangePagingStyle()
        {
        	// Uses the Default perspective and no criteria, so both dates become null and every
        	// model value bound from the fields is cleared.
        	return this.ChangePagingStyle(SupplierEvaluationQuestManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
                // Every field is copied, including nulls, so an argument missing from the request
                // clears the matching model value instead of keeping the old one. Perspective is
                // not copied here; it stays in _currentPerspective.
                this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
                this.Model.PageNumber.Value = this._changePagingStylePageNumber;
                this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
                this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
                this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
                this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
                this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
                this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
                this.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._changePagingStyleUniqueIdentifier;
                this.Model.SearchCriteria.Value.Reference.Value = this._changePagingStyleReference;
                this.Model.SearchCriteria.Value.Description.Value = this._changePagingStyleDescription;
                // These hold the dates already parsed in ChangePagingStyle, or null when parsing
                // failed.
                this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._changePagingStyleCreateDateFrom;
                this.Model.SearchCriteria.Value.CreateDateTo.Value = this._changePagingStyleCreateDateTo;
        }
        #endregion
	}
}
#pragma warning restore 1591
