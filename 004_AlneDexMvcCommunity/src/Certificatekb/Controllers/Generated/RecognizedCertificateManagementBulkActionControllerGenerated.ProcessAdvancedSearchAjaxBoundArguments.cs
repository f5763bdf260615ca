/*
 * Handles a bulk-action screen for recognized certificates. It copies advanced-search arguments
 * from controller fields into the model. It runs three bulk actions (activate, deactivate,
 * delete), each of which parses the grid selection into the model, checks credits and a
 * before-action hook, runs its Internal method and charges credit only when the action succeeds.
 * Three perspective methods render the view set to Activate, Deactivate or Delete. Two ajax search
 * handlers reset paging, validate, search, refresh the grid and write partial fields. All of these
 * share state through this.Model, _currentPerspective and the title span fields.
 */
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Services.Community.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.Mvc.Community.Controllers;


namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    /// <summary>
    ///NOTE - This is an auto generated file, if you need to modify the behavior of the controller, please 
    ///		  extend this class in the controllers folder.
    ///
    ///Controller for the Bulk Action View RecognizedCertificateManagementBulkAction
    ///
    ///This view is used in conjuction with RecognizedCertificateManagement
    ///</summary>
    public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel>
    {
        /// <summary>
        /// Copies every _advancedSearchAjax field into the model, overwriting what the model held
        /// with the field as it stands. Criteria such as Name, State and the LastChangeDate range
        /// go into SearchCriteria.Value. Paging and display flags (PageNumber, CurrentPagingStyle,
        /// DisplayAdvancedParams, SearchExecuted) go on the model itself. It is virtual, so a
        /// subclass can add or change bindings.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
            // The page number and the StartIdx/EndIdx window are restored as well, so the grid
            // position comes from the bound arguments rather than from the stored model.
            this.Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._advancedSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Reference.Value = this._advancedSearchAjaxReference;
            this.Model.SearchCriteria.Value.Name.Value = this._advancedSearchAjaxName;
            this.Model.SearchCriteria.Value.CertificateType.Value = this._advancedSearchAjaxCertificateType;
            this.Model.SearchCriteria.Value.RegisterCompany.Value = this._advancedSearchAjaxRegisterCompany;
            this.Model.SearchCriteria.Value.RegisterUser.Value = this._advancedSearchAjaxRegisterUser;
            this.Model.SearchCriteria.Value.AuthenticateUser.Value = this._advancedSearchAjaxAuthenticateUser;
            this.Model.SearchCriteria.Value.SignDocuments.Value = this._advancedSearchAjaxSignDocuments;
            this.Model.SearchCriteria.Value.SignDocumentsWithRepresentation.Value = this._advancedSearchAjaxSignDocumentsWithRepresentation;
            this.Model.SearchCriteria.Value.DataEncryption.Value = this._advancedSearchAjaxDataEncryption;
            this.Model.SearchCriteria.Value.LastChangeDateFrom.Value = this._advancedSearchAjaxLastChangeDateFrom;
            this.Model.SearchCriteria.Value.LastChangeDateTo.Value = this._advancedSearchAjaxLastChangeDateTo;
            this.Model.SearchCriteria.Value.State.Value = this._advancedSearchAjaxState;
        }
        
        /// <summary>
        /// Accepts GET and POST. Flow: record the perspective, load the selection if model storage
        /// is on, check credits, run the before hook, run the Internal action and the after hook,
        /// then charge credit if the action succeeded. The result stays EmptyResult unless the
        /// Internal action returns something or a non-ajax failure re-renders the view.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get | HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ActivateRecognizedCertificates(System.Nullable<RecognizedCertificateManagementBulkActionPerspectiveEnum> perspective, System.Nullable<RecognizedCertificateManagementBulkActionInitActionEnum> currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Stored first so that every later step in this request sees the requested
            // perspective.
            this._currentPerspective = perspective;
            // The selection string is parsed only when model storage is enabled. Otherwise
            // RecognizedCertificatesSelected keeps whatever the model already held.
            if (this.ModelStorageEnabled)
            {
                this.ProcessActivateRecognizedCertificatesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                // Runs after the selection is applied, so the context URL reflects the updated
                // model.
                UpdateCurrentContextUrl();
            }
            // Default result, returned unchanged for ajax requests that fail the credit or
            // before-hook checks.
            ActionResult temp_ActionResult = new EmptyResult();
            // The credit check key has no ScreenCode prefix, while the charge further down
            // prefixes ScreenCode. The two keys therefore differ.
            if (HasCreditsToPerformAction("RecognizedCertificateManagementBulkAction.ActivateRecognizedCertificates"))
            {
                // A false result from the before hook vetoes the action: the Internal method, the
                // after hook and the credit charge are all skipped.
                if (ExecuteBeforeActionMetaAction("ActivateRecognizedCertificates"))
                {
                    temp_ActionResult = ActivateRecognizedCertificatesInternal();
                    // The after hook runs whatever the Internal result was. Only the
                    // IsActionSuccesful check below decides whether credit is charged.
                    ExecuteAfterActionMetaAction("ActivateRecognizedCertificates");
                    if (IsActionSuccesful())
                    {
                        // Charges the view action against the credit system under a key built as
                        // ScreenCode plus
                        // ".RecognizedCertificateManagementBulkAction.ActivateRecognizedCertificates",
                        // for the "Community" area.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode +".RecognizedCertificateManagementBulkAction.ActivateRecognizedCertificates", "RecognizedCertificateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ActivateRecognizedCertificates");
                    // A non-ajax request gets the full view re-rendered with the failure message.
                    // An ajax request gets the empty result.
                    if ((!(Request.IsAjaxRequest())))
                    {
                        InitializeElements();
                        temp_ActionResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Reached when the credit check fails. The Internal action, both hooks and the
                // charge are skipped.
                AddCreditsInsufficientMessage();
                if ((!(Request.IsAjaxRequest())))
                {
                    InitializeElements();
                    temp_ActionResult = View(ViewName, this.Model);
                }
            }
            return temp_ActionResult;
        }
        
        /// <summary>
        /// Turns the raw grid selection string into a selection list with ParseGridSelection and
        /// stores it in RecognizedCertificatesSelected for the Internal action to use.
        /// </summary>
        protected virtual void ProcessActivateRecognizedCertificatesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            this.Model.RecognizedCertificatesSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        
        /// <summary>
        /// Same flow as ActivateRecognizedCertificates, but with the Deactivate selection parser,
        /// hook names, Internal method and credit keys.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get | HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult DeactivateRecognizedCertificates(System.Nullable<RecognizedCertificateManagementBulkActionPerspectiveEnum> perspective, System.Nullable<RecognizedCertificateManagementBulkActionInitActionEnum> currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            this._currentPerspective = perspective;
            if (this.ModelStorageEnabled)
            {
                this.ProcessDeactivateRecognizedCertificatesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }
            ActionResult temp_ActionResult = new EmptyResult();
            if (HasCreditsToPerformAction("RecognizedCertificateManagementBulkAction.DeactivateRecognizedCertificates"))
            {
                if (ExecuteBeforeActionMetaAction("DeactivateRecognizedCertificates"))
                {
                    temp_ActionResult = DeactivateRecognizedCertificatesInternal();
                    ExecuteAfterActionMetaAction("DeactivateRecognizedCertificates");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode +".RecognizedCertificateManagementBulkAction.DeactivateRecognizedCertificates", "RecognizedCertificateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeactivateRecognizedCertificates");
                    if ((!(Request.IsAjaxRequest())))
                    {
                        InitializeElements();
                        temp_ActionResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ((!(Request.IsAjaxRequest())))
                {
                    InitializeElements();
                    temp_ActionResult = View(ViewName, this.Model);
                }
            }
            return temp_ActionResult;
        }
        
        /// <summary>
        /// Same parsing as the activate variant; it is kept separate so each action's selection
        /// handling can be overridden on its own.
        /// </summary>
        protected virtual void ProcessDeactivateRecognizedCertificatesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            this.Model.RecognizedCertificatesSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        
        /// <summary>
        /// Same flow as ActivateRecognizedCertificates, but with the Delete selection parser, hook
        /// names, Internal method and credit keys.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get | HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult DeleteRecognizedCertificates(System.Nullable<RecognizedCertificateManagementBulkActionPerspectiveEnum> perspective, System.Nullable<RecognizedCertificateManagementBulkActionInitActionEnum> currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            this._currentPerspective = perspective;
            if (this.ModelStorageEnabled)
            {
                this.ProcessDeleteRecognizedCertificatesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }
            ActionResult temp_ActionResult = new EmptyResult();
            if (HasCreditsToPerformAction("RecognizedCertificateManagementBulkAction.DeleteRecognizedCertificates"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteRecognizedCertificates"))
                {
                    temp_ActionResult = DeleteRecognizedCertificatesInternal();
                    ExecuteAfterActionMetaAction("DeleteRecognizedCertificates");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode +".RecognizedCertificateManagementBulkAction.DeleteRecognizedCertificates", "RecognizedCertificateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteRecognizedCertificates");
                    if ((!(Request.IsAjaxRequest())))
                    {
                        InitializeElements();
                        temp_ActionResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ((!(Request.IsAjaxRequest())))
                {
                    InitializeElements();
                    temp_ActionResult = View(ViewName, this.Model);
                }
            }
            return temp_ActionResult;
        }
        
        /// <summary>
        /// Same parsing as the other two actions, overridable separately for delete.
        /// </summary>
        protected virtual void ProcessDeleteRecognizedCertificatesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            this.Model.RecognizedCertificatesSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        
        /// <summary>
        /// Builds the Activate perspective. It initializes the model, stops if a redirect was
        /// started, optionally builds the elements and sets the grid title. The perspective is set
        /// last, just before rendering, so the view receives Activate.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ActivateInternal()
        {
            this.InitModel();
            // InitModel can start a redirect. Returning EmptyResult then avoids rendering a view
            // on top of it.
            if ((this.IsRequestBeingRedirected == true))
            {
                return new EmptyResult();
            }
            // Element setup is skipped when AvoidInitializingElements is true.
            if ((this.AvoidInitializingElements == false))
            {
                this.InitializeElements();
            }
            this.SetUpGridTitle();
            this.Model.CurrentPerspective = RecognizedCertificateManagementBulkActionPerspectiveEnum.Activate;
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Same sequence as ActivateInternal, ending with the Deactivate perspective.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult DeactivateInternal()
        {
            this.InitModel();
            if ((this.IsRequestBeingRedirected == true))
            {
                return new EmptyResult();
            }
            if ((this.AvoidInitializingElements == false))
            {
                this.InitializeElements();
            }
            this.SetUpGridTitle();
            this.Model.CurrentPerspective = RecognizedCertificateManagementBulkActionPerspectiveEnum.Deactivate;
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Same sequence as ActivateInternal, ending with the Delete perspective.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult DeleteInternal()
        {
            this.InitModel();
            if ((this.IsRequestBeingRedirected == true))
            {
                return new EmptyResult();
            }
            if ((this.AvoidInitializingElements == false))
            {
                this.InitializeElements();
            }
            this.SetUpGridTitle();
            this.Model.CurrentPerspective = RecognizedCertificateManagementBulkActionPerspectiveEnum.Delete;
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Quick search over ajax. It hides the advanced parameters, resets paging to the first
        /// page, validates the criteria, runs the search, refreshes the grid and writes the updated
        /// fields. It returns EmptyResult, so the page is updated only through the
        /// WriteFieldsPartial call.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult QuickSearchAjaxInternal()
        {
            this.Model.DisplayAdvancedParams.Value = false;
            // Paging restarts on every new search. If DefaultGridPageSize is 20, the window
            // becomes page 0 with rows 1 to 20.
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // int.Parse throws if the DefaultGridPageSize setting is missing
            // (ArgumentNullException) or is not an integer (FormatException).
            this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // When validation fails, an alert naming the minimum number of characters is added and
            // no search runs. The response is EmptyResult.
            if ((this.ValidateSearchModel() == false))
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Alert, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value , Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            // The search runs before the fields are initialized and the grid refreshed from index
            // 0, so the grid shows the new results.
            PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);
            // The advanced-search title is cleared so that only the quick-search title shows.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            // Appends the searched words in quotes plus an opening parenthesis to the current
            // title. For example, a title "Results for" and the words abc give "Results for 'abc'
            // (".
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " \'" + (string)this.Model.SearchCriteria.Value.AllWords2Search + "\' (");
            this.UpdateSearchWidget();
            // Writes the updated fields as the response content in place of a view.
            this.WriteFieldsPartial();
            return new EmptyResult();
        }
        
        /// <summary>
        /// Advanced search over ajax. It follows the same steps as QuickSearchAjaxInternal but
        /// shows the advanced parameters and clears the quick-search title instead of building one.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AdvancedSearchAjaxInternal()
        {
            this.Model.DisplayAdvancedParams.Value = true;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // On validation failure this uses the same simple-search minimum-characters alert as
            // the quick search.
            if ((this.ValidateSearchModel() == false))
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Alert, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value , Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);
            // The quick-search title is emptied. The advanced title is left as it is, with no
            // search words appended.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this.UpdateSearchWidget();
            this.WriteFieldsPartial();
            return new EmptyResult();
        }
    }
}
