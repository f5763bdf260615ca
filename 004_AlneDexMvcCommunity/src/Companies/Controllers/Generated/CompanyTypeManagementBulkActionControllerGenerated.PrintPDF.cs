/*
 * Handles two entry points of the company type bulk-action screen: PrintPDF, a form handler that
 * merges submitted values into the model, and Activate, a GET action that caches URL search
 * arguments, builds the model and copies those arguments into its search criteria. Both actions
 * pass through the same gate: a credit check, a before-action hook, the internal action, an
 * after-action hook, and a credit charge made only when the action reports success. When the
 * credit check or the hook fails, a message is added and the screen's view is re-rendered for
 * normal requests, while AJAX requests get an empty result. GetActivateHyperLink rebuilds an
 * Activate URL from the model's current values, using the same argument names that Activate binds.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;
    using System.Text;
    using System.Linq;
    
    using Fenlalio.CommonLibrary.Mvc.Security;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using AlneDex.CommonBusiness.Mvc.Filters;
    using AlneDex.CommonBusiness.Mvc.Security;
    using AlneDex.Mvc.Community.Companies.Models.Generated;
    using AlneDex.Mvc.Community.Companies.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Mvc.Controllers;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.Mvc.Utils;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Services.Community.Contracts.Users.Roles;
    using AlneDex.Services.Community.Contracts.Users;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.ContactData;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Company.Interests;
    using AlneDex.Services.Community.Contracts.Userdata.Data;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.Services.Community.Contracts.Cluster;
    
    public abstract partial class CompanyTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementBulkActionModel>
    {
        #region "Methods"
        
        #region "MainFormHandlers"
        // Execute main form resetting action selected by the user
        public virtual ActionResult PrintPDF(FormCollection frmData)
        {
            // Ensure model has been initialized
            if (!ModelStorageEnabled && Model == null)
            {
                // Without model storage, a form post can arrive before any model exists, so one is
                // created here to give UpdateValueNodes a target. Activate passes true and its
                // argument-binding callback at this point, while this call passes false and no
                // callbacks.
                InitializeModel(false, null, null, null);
            }
            // Update value nodes in the current form being submitted
            UpdateValueNodes(frmData);

            // Reset ReferenceData norms version value if the latest version is requested. Otherwise, the current version is going to be used
            MainFormUpdateReferenceDataVersionNorm();

            // The credit check key has no screen code prefix, but the charge in the success branch
            // adds one; for a ScreenCode of X the charged key is
            // X.CompanyTypeManagementBulkAction.PrintPDF.
            if (HasCreditsToPerformAction("CompanyTypeManagementBulkAction.PrintPDF"))
            {
                // If the before-action hook returns false, the internal action and the
                // after-action hook are both skipped.
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    // The result is held in a variable so the after-action hook and the credit
                    // charge can run before it is returned; the method is virtual, so a subclass
                    // can replace what PrintPDF produces.
                    ActionResult resolvedActionResult = this.PrintPDFInternal(frmData);
                    // This runs whether or not the internal action succeeded; only the credit
                    // charge below depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("PrintPDF");

                    // Call custom action method
                    if (IsActionSuccesful())
                    {
                        // Credits are charged only after a successful action, so a failed action
                        // costs nothing even though the credit check passed.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyTypeManagementBulkAction.PrintPDF", "CompanyTypeManagementBulkAction", "Community");
                    }

                    return resolvedActionResult;
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // AJAX callers get an empty response instead of the page markup, so the
                    // message added above is not rendered into the response here.
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are prepared before rendering so this view gets the same setup
                        // as the normal path through PrintPDFInternal.
                        InitializeElements();
                        return View(this.ViewName, this.Model);
                    }
                    return new EmptyResult();
                }
            }
            else
            {
                // This branch is reached when the credit check fails, and the hooks and the
                // internal action never run. It answers normal and AJAX requests the same way as
                // the failed-hook branch above.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(this.ViewName, this.Model);
                }
                return new EmptyResult();
            }
        }
        
        // Execute main form resetting action selected by the user: 
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // Default value error display
            this.InitializeElements();
            // By default this renders the screen's own view with the current model, which is the
            // same output as the failure paths. A subclass override supplies any other result, and
            // the surrounding gate and credit charge stay in place.
            return View(this.ViewName, this.Model);
        }
        
        // Fill up the given model instance with form data values
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        /// <summary>
        /// The body is empty, so the call to this method in PrintPDF does not change the model.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        // Update the value nodes of this model that are referenced by the current form
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion // MainFormHandlers
        #region "MVC Actions"
        
        // Instantiate a new model using the current Perspective and InitAction
        protected override CompanyTypeManagementBulkActionModel CreateModel()
        {
            // The model is built from _currentInitAction and _currentPerspective, which Activate
            // assigns just before it calls InitializeModel.
            return new CompanyTypeManagementBulkActionModel(this._currentInitAction, this._currentPerspective);
        }
        
        /// <summary>
        /// Activate action for CompanyTypeManagementBulkAction bulk action of companytype
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Activate(CompanyTypeManagementBulkActionPerspectiveEnum? perspective, CompanyTypeManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<CompanyTypeSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, String reference, String name, String description, String companyTypeProfile, Nullable<BaseStateDataContract> state)
        {
            // Cach URL arguments
            this._currentPerspective = perspective;
            // The arguments are cached in fields, not written to the model at once, because the
            // model may not exist yet; ProcessActivateBoundArguments copies them in later.
            this._activateAllWords2Search = allWords2Search;
            this._activatePageNumber = pageNumber;
            this._activateStartIdx = startIdx;
            this._activateEndIdx = endIdx;
            this._activateCurrentPagingStyle = currentPagingStyle;
            this._activateDisplayAdvancedParams = displayAdvancedParams;
            this._activateOrderParam = orderParam;
            this._activateSearchExecuted = searchExecuted;
            this._activateReference = reference;
            this._activateName = name;
            this._activateDescription = description;
            this._activateCompanyTypeProfile = companyTypeProfile;
            this._activateState = state;
            // Currently it is not possible to model storage both model storage and multiple active models are not active at the same time
            if (ModelStorageEnabled)
            {
                // When model storage is on, every Activate builds a fresh model and assigns it to
                // Model, and the hooks run around its creation in the order shown.
                this.BeforeModelInstanciation();
                // If no perspective is given, this branch falls back to Default, while the
                // non-storage branch below falls back to Activate.
                this.Model = new CompanyTypeManagementBulkActionModel(CompanyTypeManagementBulkActionInitActionEnum.Activate, (perspective != null ? (CompanyTypeManagementBulkActionPerspectiveEnum)perspective : CompanyTypeManagementBulkActionPerspectiveEnum.Default));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                // This writes straight into Model.SearchCriteria, so it must come after the model
                // is assigned and its attributes are initialized.
                ProcessActivateBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            
            // This branch is reached only without storage. If a model is already present it is
            // kept as it is, and the cached URL arguments are not copied into it.
            if (!ModelStorageEnabled && Model == null)
            {
                // A perspective given in the URL is kept; only a missing one gets the Activate
                // default.
                if (!this._currentPerspective.HasValue)
                    this._currentPerspective = CompanyTypeManagementBulkActionPerspectiveEnum.Activate;
                this._currentInitAction = CompanyTypeManagementBulkActionInitActionEnum.Activate;
                // ProcessActivateBoundArguments is passed as a callback so the cached URL
                // arguments are written once InitializeModel has a model to write to.
                this.InitializeModel(true, this.ProcessActivateBoundArguments, null, null);
                // The page name comes from a screen label lookup keyed by ScreenCode and the text
                // CompanyType Bulk Action. It is set only in this branch, not when model storage
                // is on.
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "CompanyType Bulk Action"));
            }
            
            // This gate follows the same credit, hook and charge sequence as PrintPDF, keyed on
            // Activate.
            if (HasCreditsToPerformAction("CompanyTypeManagementBulkAction.Activate"))
            {
                if (ExecuteBeforeActionMetaAction("Activate"))
                {
                    // The result is held so the after-action hook and the conditional credit
                    // charge run before it is returned.
                    ActionResult resolvedActionResult = this.ActivateInternal();
                    ExecuteAfterActionMetaAction("Activate");

                    // Call custom action method
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyTypeManagementBulkAction.Activate", "CompanyTypeManagementBulkAction", "Community");
                    }

                    return resolvedActionResult;
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Activate");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        return View(this.ViewName, this.Model);
                    }
                    return new EmptyResult();
                }
            }
            else
            {
                // With insufficient credits, the model built above is still rendered for normal
                // requests, but ActivateInternal never runs.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(this.ViewName, this.Model);
                }
                return new EmptyResult();
            }
        }
        
        // Process the activate action bound arguments and assigns nodes to model
        protected virtual void ProcessActivateBoundArguments()
        {
            // Every node is assigned the cached value, including null, so an argument missing from
            // the URL sets its node to null rather than keeping an earlier value. This requires
            // Model and its SearchCriteria value to exist.
            Model.SearchCriteria.Value.AllWords2Search.Value = this._activateAllWords2Search;
            Model.PageNumber.Value = this._activatePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = this._activateStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = this._activateEndIdx;
            Model.CurrentPagingStyle.Value = this._activateCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = this._activateDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = this._activateOrderParam;
            Model.SearchExecuted.Value = this._activateSearchExecuted;
            Model.SearchCriteria.Value.Reference.Value = this._activateReference;
            Model.SearchCriteria.Value.Name.Value = this._activateName;
            Model.SearchCriteria.Value.Description.Value = this._activateDescription;
            Model.SearchCriteria.Value.CompanyTypeProfile.Value = this._activateCompanyTypeProfile;
            Model.SearchCriteria.Value.State.Value = this._activateState;
        }

        #endregion // MVC Actions

        #region "Helper Methods"

        // Builds a hyperlink to Activate action
        protected virtual String GetActivateHyperLink()
        {
            // The builder produces a path relative to the application root, with no leading slash.
            StringBuilder hyperLinkBuilder = new StringBuilder();
            hyperLinkBuilder.Append("Companies/CompanyTypeManagementBulkAction/Activate");

            // Add action argument
            hyperLinkBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // Append the search criteria node values into URL
            bool hyperlinkAppended = false;
            // Each criteria node is read only when SearchCriteria has a value. A model without
            // criteria therefore gives a link with only the perspective and the top-level nodes
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // hyperlinkAppended starts false and is reset to false after every pair, so the
                // separator is always '&'. That fits, because the query string already opens with
                // ?Perspective=.
                hyperLinkBuilder.Append(hyperlinkAppended ? '?' : '&');
                // Text values are URL encoded, so criteria containing characters such as '&' or
                // '=' split back the same way.
                hyperLinkBuilder.AppendFormat("{0}={1}", "AllWords2Search", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
                hyperlinkAppended = false;
            }
            // Append the search criteria node values into URL
            if (this.Model.PageNumber.HasValue)
            {
                hyperLinkBuilder.Append(hyperlinkAppended ? '?' : '&');
                // Values that are not text are not escaped; AppendFormat writes the node's own
                // string form as it is.
                hyperLinkBuilder.AppendFormat("{0}={1}", "PageNumber", this.Model.PageNumber);
                hyperlinkAppended = false;
            }
            // Append the search criteria node values into URL
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                hyperLinkBuilder.Append(hyperlinkAppended ? '?' : '&');
                hyperLinkBuilder.AppendFormat("{0}={1}", "StartIdx", this.Model.SearchCriteria.Value.StartIdx);
                hyperlinkAppended = false;
            }
            // Append the search criteria node values into URL
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                hyperLinkBuilder.Append(hyperlinkAppended ? '?' : '&');
                hyperLinkBuilder.AppendFormat("{0}={1}", "EndIdx", this.Model.SearchCriteria.Value.EndIdx);
                hyperlinkAppended = false;
            }
            // Append the search criteria node values into URL
            if (this.Model.CurrentPagingStyle.HasValue)
            {
                hyperLinkBuilder.Append(hyperlinkAppended ? '?' : '&');
                hyperLinkBuilder.AppendFormat("{0}={1}", "CurrentPagingStyle", this.Model.CurrentPagingStyle);
                hyperlinkAppended = false;
            }
            // Append the search criteria node values into URL
            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                hyperLinkBuilder.Append(hyperlinkAppended ? '?' : '&');
                hyperLinkBuilder.AppendFormat("{0}={1}", "DisplayAdvancedParams", this.Model.DisplayAdvancedParams);
                hyperlinkAppended = false;
            }
            // Append the search criteria node values into URL
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                hyperLinkBuilder.Append(hyperlinkAppended ? '?' : '&');
                // The order parameter is written in its string form, so Activate must be able to
                // bind that same form back into CompanyTypeSearchOrderParamDataContract.
                hyperLinkBuilder.AppendFormat("{0}={1}", "OrderParam", this.Model.SearchCriteria.Value.OrderParam);
                hyperlinkAppended = false;
            }
            // Append the search criteria node values into URL
            if (this.Model.SearchExecuted.HasValue)
            {
                hyperLinkBuilder.Append(hyperlinkAppended ? '?' : '&');
                hyperLinkBuilder.AppendFormat("{0}={1}", "SearchExecuted", this.Model.SearchExecuted);
                hyperlinkAppended = false;
            }
            // Append the search criteria node values into URL
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Reference.HasValue)
            {
                hyperLinkBuilder.Append(hyperlinkAppended ? '?' : '&');
                // For example, if the node's string form is A&B, this pair becomes
                // Reference=A%26B.
                hyperLinkBuilder.AppendFormat("{0}={1}", "Reference", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Reference)));
                hyperlinkAppended = false;
            }
            // Append the search criteria node values into URL
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
            {
                hyperLinkBuilder.Append(hyperlinkAppended ? '?' : '&');
                hyperLinkBuilder.AppendFormat("{0}={1}", "Name", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Name)));
                hyperlinkAppended = false;
            }
            // Append the search criteria node values into URL
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Description.HasValue)
            {
                hyperLinkBuilder.Append(hyperlinkAppended ? '?' : '&');
                hyperLinkBuilder.AppendFormat("{0}={1}", "Description", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Description)));
                hyperlinkAppended = false;
            }
            // Append the search criteria node values into URL
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CompanyTypeProfile.HasValue)
            {
                hyperLinkBuilder.Append(hyperlinkAppended ? '?' : '&');
                hyperLinkBuilder.AppendFormat("{0}={1}", "CompanyTypeProfile", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.CompanyTypeProfile)));
                hyperlinkAppended = false;
            }
            // Append the search criteria node values into URL
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)
            {
                hyperLinkBuilder.Append(hyperlinkAppended ? '?' : '&');
                // State is written without escaping, like the other values that are not text, and
                // it relies on its string form binding back to BaseStateDataContract.
                hyperLinkBuilder.AppendFormat("{0}={1}", "State", this.Model.SearchCriteria.Value.State);
                hyperlinkAppended = false;
            }

            // Nodes without a value are left out of the link rather than sent empty, so Activate
            // receives null for them, and ProcessActivateBoundArguments then sets those nodes to
            // null.
            return hyperLinkBuilder.ToString();
        }

        #endregion // Helper Methods
        #endregion // Methods
    }
}
