/*
 * Handles the Index action of the email content management screen. It copies the bound query
 * values into controller fields, builds a fresh model from them when model storage is enabled, and
 * then runs the action inside a credit check and a before/after meta-action pair. Index stores the
 * arguments first, and ProcessIndexBoundArguments later reads those same fields to fill the
 * model's search criteria, so the fields are the shared state linking the two. CreateModel
 * supplies a model in the Index init state using the current perspective, and a parameterless
 * Index overload delegates to the full one with only a perspective set.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using System.Web.Security;
using System.Resources;
using Newtonsoft.Json;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.Mvc.Community.Events.ViewModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Events.Models.Generated;
using AlneDex.Mvc.Community.Base.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    /// EmailContentManagementController Controller parent class.
    /// </summary>
    public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<EmailContentManagementModel>
    {
        /// <summary>
        /// Builds the model with the Index init action and whatever perspective is currently stored
        /// on the controller, without the Default fallback that Index applies.
        /// </summary>
        protected override EmailContentManagementModel CreateModel()
        {
            return new EmailContentManagementModel(EmailContentManagementInitActionEnum.Index, this._currentPerspective);
        }

        /// <summary>
        /// Redirect to an user-defined function.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(EmailContentManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EmailContentIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string bodyHTMLCode, string templateName, string language, string titleHTMLCode, string createDate, string versionDate)
        {
            // Every bound argument is kept in a field before any model exists, because
            // ProcessIndexBoundArguments runs later and reads them from these fields rather than
            // from the parameters.
            this._currentPerspective = perspective;
            this._indexAllWords2Search = allWords2Search;
            this._indexPageNumber = pageNumber;
            this._indexStartIdx = startIdx;
            this._indexEndIdx = endIdx;
            this._indexCurrentPagingStyle = currentPagingStyle;
            this._indexDisplayAdvancedParams = displayAdvancedParams;
            this._indexOrderParam = orderParam;
            this._indexSearchExecuted = searchExecuted;
            this._indexName = name;
            this._indexDescription = description;
            this._indexBodyHTMLCode = bodyHTMLCode;
            this._indexTemplateName = templateName;
            this._indexLanguage = language;
            this._indexTitleHTMLCode = titleHTMLCode;
            DateTime? createDateTemp;
            DateTime tmp1;
            
            // TryParse returns false on null, empty or unreadable text, so such a createDate
            // leaves the criterion null instead of throwing; the parsing follows the culture rules
            // of DateTime.TryParse.
            if (DateTime.TryParse(createDate, out tmp1)) {
              createDateTemp = tmp1;
            } else {
              createDateTemp = null;
            }
            this._indexCreateDate = createDateTemp;
            DateTime? versionDateTemp;
            DateTime tmp1_2;
            
            // Same parsing rule as createDate: an unparsable versionDate becomes null.
            if (DateTime.TryParse(versionDate, out tmp1_2)) {
              versionDateTemp = tmp1_2;
            } else {
              versionDateTemp = null;
            }
            this._indexVersionDate = versionDateTemp;
            // When model storage is off, no new model is built here and the stored arguments are
            // not applied to any model in this method.
            if (this.ModelStorageEnabled) {
              this.BeforeModelInstanciation();
              // A null perspective falls back to the model's Default perspective
              // so the model always starts with a concrete perspective.
              this.Model = new EmailContentManagementModel(EmailContentManagementInitActionEnum.Index, ((EmailContentManagementPerspectiveEnum?)(this._currentPerspective)) == null ? EmailContentManagementPerspectiveEnum.Default : (EmailContentManagementPerspectiveEnum)(this._currentPerspective));
              this.AfterModelInstanciation();
              this.InitializeModelAttributes();
              // Runs after InitializeModelAttributes and before SetModelDefaultValues, so bound
              // values are written onto an initialized model and the defaults step comes
              // afterwards.
              this.ProcessIndexBoundArguments();
              this.SetModelDefaultValues();
              this.UpdateCurrentContextUrl();
            }
            
            // Stays an empty result when a check fails on an AJAX request, because the view is
            // only rendered for non-AJAX requests.
            ActionResult result = new EmptyResult();
            // The credit key combines the controller and action names; without enough credits the
            // action body is skipped entirely.
            if (this.HasCreditsToPerformAction("EmailContentManagement.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    // Credits for the view are only recorded when the action reports success, and
                    // only after the after-action meta action has run.
                    if (this.IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailContentManagement.Index", "EmailContentManagement", "Community");
                }
                else
                {
                    // When the before-action hook fails, a message is added and, for normal
                    // requests, the current model is shown in the screen's view instead of running
                    // IndexInternal.
                    AddExecuteBeforeActionFailedMessage("Index");
                  
                    if (!Request.IsAjaxRequest())
                    {
                      this.InitializeElements();
                      result = View(this.ViewName, this.Model); 
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
              
                if (!Request.IsAjaxRequest())
                {
                  this.InitializeElements();
                  result = View(this.ViewName, this.Model); 
                }
            }

            return result;
        }
        
        /// <summary>
        /// Redirect to an user-defined function.
        /// </summary>
        public ActionResult Index()
        {
            // Unlike a null perspective, which falls back to Default, this overload requests the
            // LastModified perspective with all search and paging values empty.
            return this.Index(EmailContentManagementPerspectiveEnum.LastModified, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        
        protected virtual void ProcessIndexBoundArguments()
        {
            // The model's perspective is only overwritten when _givenPerspective holds a value;
            // otherwise the perspective chosen at construction stays.
            if (this._givenPerspective.HasValue)
                this.Model.CurrentPerspective = this._givenPerspective.Value;
            // Each value is copied without checks, so a null argument writes null into the
            // matching criterion.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._indexAllWords2Search;
            this.Model.PageNumber.Value = this._indexPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._indexStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._indexEndIdx;
            this.Model.CurrentPagingStyle.Value = this._indexCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._indexDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._indexOrderParam;
            this.Model.SearchExecuted.Value = this._indexSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = this._indexName;
            this.Model.SearchCriteria.Value.Description.Value = this._indexDescription;
            this.Model.SearchCriteria.Value.BodyHTMLCode.Value = this._indexBodyHTMLCode;
            this.Model.SearchCriteria.Value.TemplateName.Value = this._indexTemplateName;
            this.Model.SearchCriteria.Value.Language.Value = this._indexLanguage;
            this.Model.SearchCriteria.Value.TitleHTMLCode.Value = this._indexTitleHTMLCode;
            this.Model.SearchCriteria.Value.CreateDate.Value = this._indexCreateDate;
            this.Model.SearchCriteria.Value.VersionDate.Value = this._indexVersionDate;
        }
    }
}
