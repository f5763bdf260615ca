/*
 * Handles the opportunity dossier management screen: the folder and delete-folder actions, removal
 * of a grid selection of viewed-by user codes, and the AJAX handlers for quick search, advanced
 * search, toggling the advanced panel, paging style and search reset. Each public action first
 * stores its perspective and arguments in fields. When model storage is enabled, it then runs an
 * overridable hook and UpdateCurrentContextUrl. After that it checks credits, runs the before meta
 * action, the matching Internal method and the after meta action, and records a credit view on
 * success. The AJAX handlers change paging and display state on Model, write partial output and
 * return an EmptyResult.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Models.Generated;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel>
    {

        #region Field declarations
        /// <summary>
        /// Search widget element; ToggleAdvancedSearchInternal re-initializes it, sets
        /// ShowAdvancedSearch from Model.DisplayAdvancedParams and then writes it.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /// <summary>
        /// Title spans for the two search modes; a quick search clears the advanced title and
        /// extends the quick one, while an advanced search clears the quick title, so after either
        /// search the title of the other mode is empty.
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        /// <summary>
        /// Set from the perspective argument at the start of every public action in this file,
        /// before any hook or credit check runs.
        /// </summary>
        OpportunityDossierManagementPerspectiveEnum? _currentPerspective;
        #endregion

        #region Metadata

        /// <summary>
        /// Full view path used by every View call in this file, both on success and when a check
        /// fails.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return "~/Tendering.Mvc/Views/OpportunityDossierManagement/Index.cshtml";
            }
        }

        public override string ScreenCode
        {
            get
            {
                // Prefixed to the credit key passed to CreditViewAction, giving for example
                // "TND-DOS-MAN.OpportunityDossierManagement.Folder".
                return "TND-DOS-MAN";
            }
        }
        #endregion



        #region Fields

        /// <summary>
        /// Advanced search parameters, one field per criterion, with the date criteria as From/To
        /// pairs; the nullable types let an absent value stay distinct from zero, false or a
        /// default date.
        /// </summary>
        string _advancedSearchAjaxAllWords2Search;
        int? _advancedSearchAjaxPageNumber;
        long? _advancedSearchAjaxStartIdx;
        long? _advancedSearchAjaxEndIdx;
        int? _advancedSearchAjaxCurrentPagingStyle;
        bool? _advancedSearchAjaxDisplayAdvancedParams;
        AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        bool? _advancedSearchAjaxSearchExecuted;
        string _advancedSearchAjaxUniqueIdentifier;
        string _advancedSearchAjaxReference;
        string _advancedSearchAjaxName;
        string _advancedSearchAjaxDescription;
        string _advancedSearchAjaxProcedureProfileLabel;
        string _advancedSearchAjaxManagingAuthorityCompanyName;
        string _advancedSearchAjaxLocation;
        DateTime? _advancedSearchAjaxReplySubmissionDeadlineFrom;
        DateTime? _advancedSearchAjaxReplySubmissionDeadlineTo;
        DateTime? _advancedSearchAjaxCreateDateFrom;
        DateTime? _advancedSearchAjaxCreateDateTo;
        AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract? _advancedSearchAjaxBaseState;
        #endregion
        #region Boundary

        /// <summary>
        /// Hold the Folder arguments so that the parameterless ProcessFolderBoundArguments hook and
        /// FolderInternal can read them; each Folder call overwrites them.
        /// </summary>
        string _folderFolderName;
        string _folderFolderCode;

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(OpportunityDossierManagementPerspectiveEnum? perspective,string folderName,string folderCode)
        {
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;
            // Argument processing and the context URL update run only when model storage is
            // enabled, and they run before the credit check, so they happen even when the action
            // is then refused.
            if (ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Stays an EmptyResult when a check fails on an AJAX request; only non-AJAX requests
            // get the full view rendered again with the failure message.
            ActionResult result = new EmptyResult();
            // A credit view is recorded only after the action and the after meta action have run
            // and IsActionSuccesful reports success.
            if (HasCreditsToPerformAction("OpportunityDossierManagement.Folder"))
            {
            if (ExecuteBeforeActionMetaAction("Folder"))
            {
            result = FolderInternal();
            ExecuteAfterActionMetaAction("Folder");
             
            if (IsActionSuccesful())
            {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierManagement.Folder", "OpportunityDossierManagement", "BusinessLine");
            }
            }
            else
            {
                // A refused before meta action skips FolderInternal and the after meta action
                // entirely; only the failure message is added.
                AddExecuteBeforeActionFailedMessage("Folder");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Parameterless overload that calls the main action with the Default perspective and a
        /// null folder name and code.
        /// </summary>
        public ActionResult Folder()
        {
            return Folder(OpportunityDossierManagementPerspectiveEnum.Default,null,null);
        }

        /// <summary>
        /// Empty overridable hook, called before the credit check only when model storage is
        /// enabled; overrides must read _folderFolderName and _folderFolderCode because no
        /// arguments are passed.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {

        }
        /// <summary>
        /// Same flow as Folder, with separate fields so that DeleteFolder arguments never overwrite
        /// those stored for Folder.
        /// </summary>
        string _deleteFolderFolderName;
        string _deleteFolderFolderCode;

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(OpportunityDossierManagementPerspectiveEnum? perspective,string folderName,string folderCode)
        {
            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;
            if (ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunityDossierManagement.DeleteFolder"))
            {
            if (ExecuteBeforeActionMetaAction("DeleteFolder"))
            {
            result = DeleteFolderInternal();
            ExecuteAfterActionMetaAction("DeleteFolder");
             
            if (IsActionSuccesful())
            {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierManagement.DeleteFolder", "OpportunityDossierManagement", "BusinessLine");
            }
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("DeleteFolder");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        public ActionResult DeleteFolder()
        {
            return DeleteFolder(OpportunityDossierManagementPerspectiveEnum.Default,null,null);
        }

        /// <summary>
        /// Empty overridable hook with the same role for DeleteFolder as
        /// ProcessFolderBoundArguments has for Folder.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {

        }
        #endregion


        #region Load From MetaAction

        /// <summary>
        /// Accepts POST only, unlike Folder and DeleteFolder; the posted grid selection reaches the
        /// model only when model storage is enabled, otherwise this action does not use it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RemoveViewedByUserCode(OpportunityDossierManagementPerspectiveEnum? perspective,string grdSelectedViewedByUserCodeSelection)
        {
            _currentPerspective = perspective;
            if (ModelStorageEnabled)
            { 
                ProcessRemoveViewedByUserCodeSelectionArguments(perspective,grdSelectedViewedByUserCodeSelection);
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunityDossierManagement.RemoveViewedByUserCode"))
            {
            if (ExecuteBeforeActionMetaAction("RemoveViewedByUserCode"))
            {
            result = RemoveViewedByUserCodeInternal();
            ExecuteAfterActionMetaAction("RemoveViewedByUserCode");
             
            if (IsActionSuccesful())
            {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierManagement.RemoveViewedByUserCode", "OpportunityDossierManagement", "BusinessLine");
            }
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("RemoveViewedByUserCode");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        public ActionResult RemoveViewedByUserCode()
        {
            return RemoveViewedByUserCode(OpportunityDossierManagementPerspectiveEnum.Default,null);
        }

        /// <summary>
        /// This default only re-initializes elements and view actions and renders the full view;
        /// the selection has already been placed on the model by the argument step.
        /// </summary>
        protected virtual ActionResult RemoveViewedByUserCodeInternal()
        {
            InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }

        protected virtual void ProcessRemoveViewedByUserCodeSelectionArguments(OpportunityDossierManagementPerspectiveEnum? perspective,string grdSelectedViewedByUserCodeSelection)
        {
            // ParseGridSelection turns the posted selection string into a list, which is handed to
            // SetValueFromSelectionList of ViewedByUserCodeSelectionToRemove.
            Model.ViewedByUserCodeSelectionToRemove.SetValueFromSelectionList(ParseGridSelection(grdSelectedViewedByUserCodeSelection));
        }

        /// <summary>
        /// Builds the model first, then the elements, and clears the title fields before rendering
        /// the full view.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            InitializeElements();
            CleanUpTitleFields();
            return View(ViewName, Model);
        }

        #endregion

        #region Load From AJAX Capabilities

        #region Quick Search AJAX Method

        /// <summary>
        /// Forces the simple panel and resets paging to page 0 with indices 1 to 10 before
        /// validating, so even a rejected search leaves paging reset.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = 10;
            // On failure a warning quoting the configured minimum character count is added to the
            // panel, and no search or field output happens.
            if (!ValidateSearchModel())
            {
			    AddMessageToPanel(MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            // After the search, the quick title gets the search text in quotes plus an opening
            // parenthesis; for example a title of "Results" with the text tender becomes "Results
            // 'tender' (".
            PerformSearch(false);
            InitializeFieldsPartial();
            // Se necessario fazer refresh ao grid
            RefreshMatchingResultsGrid(0);
            // Fazer clean ao campo title do search widget
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // Atualizar o campo para mostrar qual foi o valor pesquisado na Quick Search
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
            // Atualizar o search widget
            UpdateSearchWidget();
            // Output reaches the client through WriteFieldsPartial; the returned EmptyResult
            // renders nothing itself.
            WriteFieldsPartial();
            return new System.Web.Mvc.EmptyResult();
        }

        #endregion

        #region Advanced Search AJAX Method

        /// <summary>
        /// Same steps as the quick search, except that it turns the advanced panel on and clears
        /// only the quick title, leaving the advanced title as InitializeFieldsPartial set it.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = 10;
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            // Se necessario fazer refresh ao grid
            RefreshMatchingResultsGrid(0);
            // Fazer clean ao campo title do search widget
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            // Atualizar o search widget
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new System.Web.Mvc.EmptyResult();
        }

        #endregion

        #region Toggle Advanced Search AJAX Method

        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // The widget is re-initialized after the flip so it is built from the new flag, and it
            // is then written on its own, without the other fields.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            // Atualizar o Advanced Search Link tendo em conta o seu valor
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            // Escrever o Search Widget
            WriteSearchWidget();
            return new System.Web.Mvc.EmptyResult();
        }

        #endregion

        #region Change Paging Style AJAX Method

        protected virtual ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value = 0;
            // Toggles between paging styles 0 and 1: 0 becomes 1, while 1, null or any other value
            // becomes 0; the page number was set to 0 first, and the grid is refreshed at that
            // page.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }

        #endregion

        #region Reset Search AJAX Method

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // A missing criteria object is always replaced; an existing one is replaced with a
            // fresh OpportunityDossierSearchQueryParametersModel only when model storage is
            // enabled, otherwise it is kept before ResetManagement(false) runs.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new OpportunityDossierSearchQueryParametersModel();
            }
            ResetManagement(false);
            return new System.Web.Mvc.EmptyResult();
        }

        #endregion

        #endregion
    }
}
