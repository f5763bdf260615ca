/*
 * Handles the bulk Deactivate request for the administrative dossier template screen, copies its
 * search, paging and display arguments into the screen model, and builds the Activate link from
 * the current model. Deactivate first stores each bound argument in a matching _deactivate field,
 * then creates or initializes the model, and uses ProcessDeactivateBoundArguments to move those
 * fields into the model's value nodes. ProcessActivateBoundArguments does the same from the
 * _activate fields. GetActivateHyperLink reads the model back out into a query string, in the same
 * parameter order as the bound arguments. After the model is ready, Deactivate checks credits and
 * the before-action hook before running DeactivateInternal.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using System;
    using System.Text;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    
    
    /// <summary>
    /// The base Generated Controller for the AdministrativeDossierTemplateManagementBulkAction
    /// screen.
    /// </summary>
    public abstract partial class AdministrativeDossierTemplateManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionModel>
    {
        /// <summary>
        /// Writes each stored _activate argument into its model node, including nulls, so a missing
        /// argument clears the node's value. Each model member is cast to ValueNodeBase with its
        /// exact value type so that Value can be assigned. The members under SearchCriteria are
        /// reached by first casting SearchCriteria to a node of the query parameters model and
        /// reading its Value. The model must already exist before this runs.
        /// </summary>
        protected virtual void ProcessActivateBoundArguments()
        {
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).Value.AllWords2Search).Value = this._activateAllWords2Search;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.PageNumber)).Value = this._activatePageNumber;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).Value.StartIdx).Value = this._activateStartIdx;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).Value.EndIdx).Value = this._activateEndIdx;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentPagingStyle)).Value = this._activateCurrentPagingStyle;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.DisplayAdvancedParams)).Value = this._activateDisplayAdvancedParams;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).Value.OrderParam).Value = this._activateOrderParam;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchExecuted)).Value = this._activateSearchExecuted;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).Value.Name).Value = this._activateName;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).Value.Description).Value = this._activateDescription;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).Value.Country).Value = this._activateCountry;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).Value.State).Value = this._activateState;
        }
        
        /// <summary>
        /// Builds a relative Activate URL that carries the current search, paging and display
        /// state, so following it restores the same list view. Parameters whose node has no value
        /// are left out entirely, and the rest keep a fixed order.
        /// </summary>
        protected virtual string GetActivateHyperLink()
        {
            StringBuilder actualHyperLink = new StringBuilder();
            // The path is relative and has no leading slash, so whoever uses this string has to
            // resolve it.
            actualHyperLink.Append("Administrativedocuments/AdministrativeDossierTemplateManagementBulkAction/Activate");
            // Perspective is appended unconditionally and opens the query string with '?', so
            // every later parameter follows it.
            actualHyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // Because the query string is already opened, this flag starts false and stays false,
            // so each appended parameter below is prefixed with '&'.
            bool firstCharacter = false;
            // SearchCriteria is checked before its nested node is read, so the nested fields are
            // never touched when the criteria node has no value.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                actualHyperLink.Append(firstCharacter ? '?' : '&');
                // Values are appended through their default string formatting, and text values
                // are also escaped for the query string. A null-free page number of 3 becomes
                // "PageNumber=3".
                actualHyperLink.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(string.Format("{0}", this.Model.SearchCriteria.Value.AllWords2Search)));
                firstCharacter = false;
            }
            // PageNumber is a top-level model node, so unlike the search fields it needs only its
            // own value check.
            if (this.Model.PageNumber.HasValue)
            {
                actualHyperLink.Append(firstCharacter ? '?' : '&');
                // Non-text values are formatted directly and not escaped, while text values such
                // as Name go through Uri.EscapeDataString. For example, formatted text "a b" is
                // appended as "a%20b".
                actualHyperLink.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                firstCharacter = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                actualHyperLink.Append(firstCharacter ? '?' : '&');
                actualHyperLink.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                firstCharacter = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                actualHyperLink.Append(firstCharacter ? '?' : '&');
                actualHyperLink.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                firstCharacter = false;
            }
            // Paging style and the advanced-parameters flag are view state, not search criteria,
            // and are carried so the link reproduces the same display.
            if (this.Model.CurrentPagingStyle.HasValue)
            {
                actualHyperLink.Append(firstCharacter ? '?' : '&');
                actualHyperLink.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                firstCharacter = false;
            }
            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                actualHyperLink.Append(firstCharacter ? '?' : '&');
                actualHyperLink.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                firstCharacter = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                actualHyperLink.Append(firstCharacter ? '?' : '&');
                actualHyperLink.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                firstCharacter = false;
            }
            if (this.Model.SearchExecuted.HasValue)
            {
                actualHyperLink.Append(firstCharacter ? '?' : '&');
                actualHyperLink.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                firstCharacter = false;
            }
            // Name, Description and Country are free text, so they are escaped like
            // AllWords2Search; a raw '&' or '=' in them would otherwise split the query string.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
            {
                actualHyperLink.Append(firstCharacter ? '?' : '&');
                actualHyperLink.AppendFormat("Name={0}", Uri.EscapeDataString(string.Format("{0}", this.Model.SearchCriteria.Value.Name)));
                firstCharacter = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Description.HasValue)
            {
                actualHyperLink.Append(firstCharacter ? '?' : '&');
                actualHyperLink.AppendFormat("Description={0}", Uri.EscapeDataString(string.Format("{0}", this.Model.SearchCriteria.Value.Description)));
                firstCharacter = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Country.HasValue)
            {
                actualHyperLink.Append(firstCharacter ? '?' : '&');
                actualHyperLink.AppendFormat("Country={0}", Uri.EscapeDataString(string.Format("{0}", this.Model.SearchCriteria.Value.Country)));
                firstCharacter = false;
            }
            // State is a value type taken from the shared contracts and is formatted without
            // escaping, the same way OrderParam is.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)
            {
                actualHyperLink.Append(firstCharacter ? '?' : '&');
                actualHyperLink.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State);
                firstCharacter = false;
            }
            // With only PageNumber set, the result is the path, then "?Perspective=" and the
            // perspective, then "&PageNumber=" and the page value.
            return actualHyperLink.ToString();
        }
        
        /// <summary>
        /// GET-only bulk Deactivate action. Every search, paging and display argument is nullable
        /// or a string, so a request may omit any of them, and an omitted argument simply reaches
        /// the model as null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Deactivate(
                    System.Nullable<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum> perspective, 
                    System.Nullable<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionInitActionEnum> currentInitAction, 
                    string allWords2Search, 
                    System.Nullable<int> pageNumber, 
                    System.Nullable<long> startIdx, 
                    System.Nullable<long> endIdx, 
                    System.Nullable<int> currentPagingStyle, 
                    System.Nullable<bool> displayAdvancedParams, 
                    System.Nullable<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract> orderParam, 
                    System.Nullable<bool> searchExecuted, 
                    string name, 
                    string description, 
                    string country, 
                    System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
        {
            // The arguments are kept in fields rather than applied at once, because the model they
            // belong to does not exist yet; ProcessDeactivateBoundArguments reads these fields
            // later.
            this._currentPerspective = perspective;
            this._deactivateAllWords2Search = allWords2Search;
            this._deactivatePageNumber = pageNumber;
            this._deactivateStartIdx = startIdx;
            this._deactivateEndIdx = endIdx;
            this._deactivateCurrentPagingStyle = currentPagingStyle;
            this._deactivateDisplayAdvancedParams = displayAdvancedParams;
            this._deactivateOrderParam = orderParam;
            this._deactivateSearchExecuted = searchExecuted;
            this._deactivateName = name;
            this._deactivateDescription = description;
            this._deactivateCountry = country;
            this._deactivateState = state;
            
            // With model storage enabled, a fresh model is built on every request, and the steps
            // below run in a set order: instantiate, initialize attributes, apply the bound
            // arguments, then apply defaults, then update the context URL.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A null perspective falls back to the Deactivate perspective; the value is cast
                // through int back to the enum. For example, a request without perspective gets a
                // model in the Deactivate perspective with the Deactivate init action.
                this.Model = new AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionModel(AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionInitActionEnum.Deactivate, ((AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum)(this._currentPerspective.HasValue ? ((int)(this._currentPerspective.Value)) : ((int)(AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Deactivate)))));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                // Bound arguments are applied after the attributes are initialized, because they
                // write into nodes that InitializeModelAttributes prepares. SetModelDefaultValues
                // runs afterwards.
                this.ProcessDeactivateBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // This branch runs only when storage is disabled and no model exists. If a model is
            // already present, neither branch runs, and the stored arguments are not copied into
            // it here.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                // The same default as in the storage branch: a missing perspective becomes
                // Deactivate before the model is initialized.
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Deactivate;
                }
                this._currentInitAction = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionInitActionEnum.Deactivate;
                // The argument-copying method is passed as a callback, so InitializeModel decides
                // when the bound arguments are written.
                this.InitializeModel(true, this.ProcessDeactivateBoundArguments);
                // The page name is set from the screen label for this screen code, with the given
                // English text passed along as the label key.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "AdministrativeDossierTemplate Bulk Action"));
            }
            // EmptyResult remains the response whenever a failure path is taken on an AJAX
            // request, because those paths assign a view only for non-AJAX requests.
            ActionResult actionExecuteResult = new EmptyResult();
            // Verify if the user has sufficient credits to perform the action
            if (this.HasCreditsToPerformAction("AdministrativeDossierTemplateManagementBulkAction.Deactivate"))
            {
                // A false return from the before-action hook skips DeactivateInternal and the
                // after-action hook entirely.
                if (this.ExecuteBeforeActionMetaAction("Deactivate"))
                {
                    actionExecuteResult = this.DeactivateInternal();
                    // The after-action hook runs whenever DeactivateInternal has returned,
                    // whatever its outcome; the credit view is recorded only if the action
                    // succeeded.
                    this.ExecuteAfterActionMetaAction("Deactivate");
                    if (this.IsActionSuccesful()) {
                        // The credit key combines ScreenCode with the action path, so the same
                        // action is counted separately per screen code.
                        CreditManagementHelper.CreditViewAction(this, string.Concat(this.ScreenCode, ".AdministrativeDossierTemplateManagementBulkAction.Deactivate"), "AdministrativeDossierTemplateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Deactivate");
                    // On a non-AJAX request the full view is re-rendered with the message that was
                    // just added. Before that, InitializeElements prepares what the view needs.
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionExecuteResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits path has the same response shape as the failed
                // before-action path: a message, plus a full view only for non-AJAX requests.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionExecuteResult = View(this.ViewName, this.Model);
                }
            }
            return actionExecuteResult;
        }
        
        /// <summary>
        /// Deactivate counterpart of ProcessActivateBoundArguments. It copies the stored
        /// _deactivate arguments, including nulls, into the same model nodes in the same order, and
        /// it needs this.Model to be set, which Deactivate ensures before calling it.
        /// </summary>
        protected virtual void ProcessDeactivateBoundArguments()
        {
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).Value.AllWords2Search).Value = this._deactivateAllWords2Search;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.PageNumber)).Value = this._deactivatePageNumber;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).Value.StartIdx).Value = this._deactivateStartIdx;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).Value.EndIdx).Value = this._deactivateEndIdx;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentPagingStyle)).Value = this._deactivateCurrentPagingStyle;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.DisplayAdvancedParams)).Value = this._deactivateDisplayAdvancedParams;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).Value.OrderParam).Value = this._deactivateOrderParam;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchExecuted)).Value = this._deactivateSearchExecuted;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).Value.Name).Value = this._deactivateName;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).Value.Description).Value = this._deactivateDescription;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).Value.Country).Value = this._deactivateCountry;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).Value.State).Value = this._deactivateState;
        }
    }
}
