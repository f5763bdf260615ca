/*
 * Copies bound search arguments onto the receipt-management model and runs the Folder and
 * DeleteFolder actions, plus the internal handlers for index, quick and advanced search, toggling
 * the advanced parameters, switching the paging style and resetting the search. Each public action
 * first stores its arguments in fields. It then either processes them at once, when model storage
 * is enabled, or hands the processing method to InitializeModel as a callback when no model exists
 * yet. Execution is gated on credits and on the before-action meta action, and a view credit is
 * recorded only when the action succeeds. The search handlers reset paging to the first page,
 * validate, search, refresh the grid and write partials, then return an empty result.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    
    
    /// <summary>
    /// Controlador que manipula um(a) ReceiptManagement
    /// </summary>
    public abstract partial class ReceiptManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptManagementModel>
    {
        
        #region Metodo Auxiliares
        /// <summary>
        /// Processa os argumentos da ação AdvancedSearchAjax e atribui ao objeto de modelo para posterior processamento interno.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // Copies each _advancedSearchAjax field into its model value unchanged. Words,
            // indexes, order and filters go under SearchCriteria.Value, which must already be
            // non-null here. Page number, paging style, the advanced-display flag and the executed
            // flag sit on the model itself.
            base.Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            base.Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            base.Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            base.Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            base.Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            base.Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            base.Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            base.Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            base.Model.SearchCriteria.Value.UniqueIdentifier.Value = _advancedSearchAjaxUniqueIdentifier;
            base.Model.SearchCriteria.Value.DocumentType.Value = _advancedSearchAjaxDocumentType;
            base.Model.SearchCriteria.Value.DocumentReference.Value = _advancedSearchAjaxDocumentReference;
            base.Model.SearchCriteria.Value.DocumentDescription.Value = _advancedSearchAjaxDocumentDescription;
            base.Model.SearchCriteria.Value.EventType.Value = _advancedSearchAjaxEventType;
            base.Model.SearchCriteria.Value.DateFrom.Value = _advancedSearchAjaxDateFrom;
            base.Model.SearchCriteria.Value.DateTo.Value = _advancedSearchAjaxDateTo;
            base.Model.SearchCriteria.Value.PPI.Value = _advancedSearchAjaxPPI;
            base.Model.SearchCriteria.Value.ReceiptSide.Value = _advancedSearchAjaxReceiptSide;
        }
        #endregion Metodo Auxiliares
        
        #region Métodos de Ação
        /// <summary>
        /// Ação que permite a leitura de um(a) Folder
        /// através dos métodos GET e POST.
        /// </summary>
        /// <returns>O resultado da ação.</returns>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult Folder(
                    System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptManagementPerspectiveEnum> perspective, 
                    string folderName, 
                    string folderCode)
        {
            // The arguments are stored in fields first so that ProcessFolderBoundArguments can
            // read them on either path, whether it is called directly or through InitializeModel.
            this._currentPerspective = perspective;
            this._folderFolderName = folderName;
            this._folderFolderCode = folderCode;
            // With model storage enabled, the arguments are processed on every call and the
            // context URL is refreshed. Without storage they are applied only when no model exists
            // yet, so an existing model keeps its values.
            if (this.ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            if ((!this.ModelStorageEnabled && (this.Model == null)))
            {
                if ((this._currentPerspective.HasValue != true))
                {
                    this._currentPerspective = perspective;
                }
                // ProcessFolderBoundArguments is passed as the callback, so the stored arguments
                // reach the model while it is being built.
                InitializeModel(false, new System.Action(ProcessFolderBoundArguments), null, null);
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Receipt Management"));
            }
            // The result defaults to an empty result, so an Ajax request that fails a check
            // returns no content and only leaves the panel message behind.
            System.Web.Mvc.ActionResult methodResult = new System.Web.Mvc.EmptyResult();
            // The credit key has no screen prefix, while the view credit recorded on success does.
            if (HasCreditsToPerformAction("ReceiptManagement.Folder"))
            {
                if (ExecuteBeforeActionMetaAction("Folder"))
                {
                    methodResult = FolderInternal();
                    // The after-action meta action runs whenever the internal action returns, even
                    // if the action then proves unsuccessful; only the credit depends on
                    // IsActionSuccesful.
                    ExecuteAfterActionMetaAction("Folder");
                    if (IsActionSuccesful())
                    {
                        // The credit key is ScreenCode plus ".ReceiptManagement.Folder", so a
                        // screen code "RM" yields "RM.ReceiptManagement.Folder".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReceiptManagement.Folder", "ReceiptManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");
                    // Non-Ajax requests re-render the full view so the message appears on a page.
                    // InitializeElements runs before View so the elements are ready for rendering.
                    if ((this.Request.IsAjaxRequest() != true))
                    {
                        InitializeElements();
                        methodResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() != true))
                {
                    InitializeElements();
                    methodResult = View(ViewName, Model);
                }
            }
            return methodResult;
        }

        /// <summary>
        /// Ação que permite a leitura de um(a) Folder
        /// através do método GET.
        /// </summary>
        /// <returns>O resultado da ação.</returns>
        public System.Web.Mvc.ActionResult Folder()
        {
            // The parameterless overload uses the Default perspective and null folder name and
            // code.
            return Folder(AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptManagementPerspectiveEnum.Default, null, null);
        }
        
        /// <summary>
        /// This hook is empty, so the folder name and code stay in their fields and never reach the
        /// model unless an override copies them.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }
        /// <summary>
        /// Ação que permite a leitura de um(a) DeleteFolder
        /// através dos métodos GET e POST.
        /// </summary>
        /// <returns>O resultado da ação.</returns>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult DeleteFolder(
                    System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptManagementPerspectiveEnum> perspective, 
                    string folderName, 
                    string folderCode)
        {
            // Follows the same sequence as Folder: store the fields, process or initialize the
            // model, check credits and the meta action, then run the internal action.
            this._currentPerspective = perspective;
            this._deleteFolderFolderName = folderName;
            this._deleteFolderFolderCode = folderCode;
            if (this.ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            if ((!this.ModelStorageEnabled && (this.Model == null)))
            {
                if ((this._currentPerspective.HasValue != true))
                {
                    this._currentPerspective = perspective;
                }
                InitializeModel(false, new System.Action(ProcessDeleteFolderBoundArguments), null, null);
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Receipt Management"));
            }
            System.Web.Mvc.ActionResult methodResult = new System.Web.Mvc.EmptyResult();
            // Credits are checked under "ReceiptManagement.DeleteFolder". An insufficient balance
            // skips DeleteFolderInternal entirely and adds the credits message.
            if (HasCreditsToPerformAction("ReceiptManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    methodResult = DeleteFolderInternal();
                    ExecuteAfterActionMetaAction("DeleteFolder");
                    if (IsActionSuccesful())
                    {
                        // The view credit is recorded only after the meta action has run and the
                        // action is reported successful.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReceiptManagement.DeleteFolder", "ReceiptManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if ((this.Request.IsAjaxRequest() != true))
                    {
                        InitializeElements();
                        methodResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() != true))
                {
                    InitializeElements();
                    methodResult = View(ViewName, Model);
                }
            }
            return methodResult;
        }

        /// <summary>
        /// Ação que permite a leitura de um(a) DeleteFolder
        /// através do método GET.
        /// </summary>
        /// <returns>O resultado da ação.</returns>
        public System.Web.Mvc.ActionResult DeleteFolder()
        {
            // Defaults to the Default perspective with null folder name and code, just like the
            // Folder overload.
            return DeleteFolder(AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptManagementPerspectiveEnum.Default, null, null);
        }
        
        /// <summary>
        /// This hook is empty, so the DeleteFolder arguments are applied to the model only if an
        /// override does it.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }
        /// <summary>
        /// Retorna para a view [Index] 
        /// na sua perspectiva básica.
        /// </summary>
        /// <returns>A ação que gera a view [Index].</returns>
        protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            #region View Initialization
            // The model is initialized before the elements and title fields, which are built from
            // it, and only then is the view rendered.
            InitModel();
            InitializeElements();
            CleanUpTitleFields();
            
            return View(ViewName, Model);
            #endregion View Initialization
        }
        
        /// <summary>
        /// Retorna para a view [QuickSearchAjax] 
        /// na sua perspectiva básica.
        /// </summary>
        /// <returns>A ação que gera a view [QuickSearchAjax].</returns>
        protected virtual System.Web.Mvc.ActionResult QuickSearchAjaxInternal()
        {
            // Define pelo tipo de pesquisa
            Model.DisplayAdvancedParams.Value = false;
            // Guarda valores por default do grid
            Model.PageNumber.Value = 0;
            // The grid restarts at row 1 of page 0, and the end index comes from the
            // DefaultGridPageSize app setting. For example, a setting of 20 gives rows 1 to 20.
            // int.Parse throws if the setting is missing or not numeric.
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            // When validation fails, a warning formatted with the simple-search minimum character
            // count is added. The method then returns before searching, keeping the paging
            // defaults already set.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, 
                    string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, 
                    Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new System.Web.Mvc.EmptyResult();
            }
            
            // The search runs first so that the field partial and the grid, refreshed at page 0,
            // reflect its results.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            
            // E por efeito independente, define a mensagem a mostrar ao utilizador
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            // The advanced title was just cleared. The quick title gets the search words appended
            // in quotes plus an opening parenthesis, so a title "Results for" with words "tender"
            // becomes "Results for 'tender' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
            // The widget is updated before the field partial is written, after both titles have
            // been set.
            UpdateSearchWidget();
            WriteFieldsPartial();            
            
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Retorna para a view [AdvancedSearchAjax] 
        /// na sua perspectiva básica.
        /// </summary>
        /// <returns>A ação que gera a view [AdvancedSearchAjax].</returns>
        protected virtual System.Web.Mvc.ActionResult AdvancedSearchAjaxInternal()
        {
            // Define pelo tipo de pesquisa
            Model.DisplayAdvancedParams.Value = true;
            
            // Guarda valores por default do grid
            Model.PageNumber.Value = 0;
            // Uses the same grid defaults as quick search; only the DisplayAdvancedParams flag set
            // to true differs.
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            // An advanced search that fails validation shows the same simple-search
            // minimum-characters warning and runs no search.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, 
                    string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, 
                    Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new System.Web.Mvc.EmptyResult();
            }
            
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            
            // E por efeito independente, retira a mensagem a mostrar ao utilizador dado ser pesquisa avançada
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            // The quick-search title was blanked just above, so only the advanced-search state
            // shows once the widget is updated and the fields are written.
            UpdateSearchWidget();
            WriteFieldsPartial();            
            
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Retorna para a view [ToggleAdvancedSearch] 
        /// na sua perspectiva básica.
        /// </summary>
        /// <returns>A ação que gera a view [ToggleAdvancedSearch].</returns>
        protected virtual System.Web.Mvc.ActionResult ToggleAdvancedSearchInternal()
        {
            // Obtem os componentes a mostrar/esconder
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            // Mostra/esconde os componentes no elemento de pesquisa
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            // The search widget element is initialized before the flipped flag is copied to
            // ShowAdvancedSearch, and it is then written with that visibility.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Retorna para a view [ChangePagingStyle] 
        /// na sua perspectiva básica.
        /// </summary>
        /// <returns>A ação que gera a view [ChangePagingStyle].</returns>
        protected virtual System.Web.Mvc.ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value = 0;
            // Toggles the paging style between 0 and 1: 0 becomes 1, while 1, null or any other
            // value becomes 0.
            if ((Model.CurrentPagingStyle.Value == 0)
                        && (Model.CurrentPagingStyle.Value.HasValue == true))
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            // PageNumber was just reset, so the grid always refreshes at page 0 under the new
            // style.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Retorna para a view [ResetSearchAjax] 
        /// na sua perspectiva básica.
        /// </summary>
        /// <returns>A ação que gera a view [ResetSearchAjax].</returns>
        protected virtual System.Web.Mvc.ActionResult ResetSearchAjaxInternal()
        {
            // The search criteria are replaced with a fresh parameters model when they are null or
            // when model storage is enabled. Otherwise the existing criteria are kept before
            // ResetManagement runs.
            if (Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.ReceiptIndexedSearchQueryParametersModel();
            }
            ResetManagement(false);
            return new System.Web.Mvc.EmptyResult();
        }
        #endregion Métodos de Ação
    }
}
