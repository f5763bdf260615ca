/*
 * Builds the tools box of the bottom form row for an administrative-user management screen and
 * supplies the controller logic around the whole element tree. Each element initializer creates
 * its element only when its backing field is null, sets Controller and ParentElement, and attaches
 * children, so repeated calls reuse the cached elements. InitializeElements starts from the main
 * form, then applies model state to the search widget and grid. Grid-title text, help text and
 * tooltips depend on Model.CurrentPerspective. CleanElements resets the listed element fields so
 * the next build starts fresh, SetModelDefaultValues fills unset model values, and PrintPDF
 * renders only after credit and before-action checks pass.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    using System;
    using System.Configuration;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Expressions;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.Mvc.Community.Users.Models;
    
    public abstract partial class MembershipAdministrativeUserManagementControllerGenerated : CommunityManagementControllerBase<MembershipAdministrativeUserManagementModel> {
        /// <summary>
        /// Bottom Cell 1 Form Boxes Box Tools Cell region 
        /// </summary>
        #region Bottom Cell 1 Form Boxes Box Tools Cell region
        
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement() {
            // Lazy guard: the cell and its tools box are built once and then reused; after
            // CleanElements sets this field back to null, the next call builds both again.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null) {
                // ParentElement reads the boxes-row field at this moment, so the row must already
                // be initialized or the cell is created with a null parent.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null) {
                            Controller = this,
                            Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                            Width = new Unit("32%"),
                            ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
                // The collection must exist before the Add below; assigning a new one here means
                // the cell starts with no children.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call fills the tools-box field that the next line adds, so it has to run
                // first or a null entry would be added.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
        
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement() {
            // Same lazy guard as the cell: an existing tools box is kept as is.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null) {
                // StringValueWrapper is Created for strings that not need translation
                var stringTranslate4TblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new StringValueWrapper(""); 
                
                // HelpText and Title both start with the same empty wrapper instance built just
                // above.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Users.MembershipAdministrativeUserManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools") {
                            Controller = this,
                            Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                            ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                            HelpText = stringTranslate4TblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools,
                            Title = stringTranslate4TblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools,
                };
                
                // Replaces the empty Title set in the initializer with "Tools"; HelpText keeps the
                // empty wrapper.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }
        
        #endregion
        
        
        /// <summary>
        /// Order matters: the base setup runs first, then the main form tree is built, and only
        /// then are the search widget and grid state adjusted, because those steps read element
        /// fields the tree creates.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            InitializeMainFormElement();
            
            // DisplayAdvancedParams holds a nullable value (hence Value.Value); the widget is
            // changed only when a value is present. SetModelDefaultValues sets it to false when
            // missing, so with defaults applied the advanced search starts hidden.
            if (Model.DisplayAdvancedParams.Value != null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            
                        // Grid state and extra folders are applied after the tree exists, and the
                        // after-initialize hook runs last so overrides see the finished elements.
                        SetGridState();
            AddExtraFolders();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Gives the grid-title text for the current perspective. Only the key "GridTitle" yields a
        /// value; any other key, and every key under Default, returns null. Example: perspective
        /// All with key "GridTitle" returns "ALL ADMINISTRATIVE USERS" and gives the element the
        /// sentence code ending in All_GridTitle.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            IValueWrapper<string> ret = null;
            switch(Model.CurrentPerspective) {
            case (MembershipAdministrativeUserManagementPerspectiveEnum.LastModified):
                if (key == "GridTitle") {
                    ret = new StringValueWrapper("LAST MODIFIED ADMINISTRATIVE USERS");
                    // With a null element only the text is returned and no sentence code is set.
                    if (element != null) {
                        element.SetSentenceCode("Community.Users.MembershipAdministrativeUserManagement.LastModified_GridTitle");
                    }
                }
                break;
            case (MembershipAdministrativeUserManagementPerspectiveEnum.All):
                if (key == "GridTitle") {
                    ret = new StringValueWrapper("ALL ADMINISTRATIVE USERS");
                    if (element != null) {
                        element.SetSentenceCode("Community.Users.MembershipAdministrativeUserManagement.All_GridTitle");
                    }
                }
                break;
            case (MembershipAdministrativeUserManagementPerspectiveEnum.IsAdministrator):
                if (key == "GridTitle") {
                    ret = new StringValueWrapper("ADMINISTRATIVE USERS");
                    if (element != null) {
                        element.SetSentenceCode("Community.Users.MembershipAdministrativeUserManagement.IsAdministrator_GridTitle");
                    }
                }
                break;
            case (MembershipAdministrativeUserManagementPerspectiveEnum.NormalUsers):
                if (key == "GridTitle") {
                    ret = new StringValueWrapper("NORMAL USERS");
                    if (element != null) {
                        element.SetSentenceCode("Community.Users.MembershipAdministrativeUserManagement.NormalUsers_GridTitle");
                    }
                }
                break;
            // Default sets nothing, so the method returns null for it.
            case (MembershipAdministrativeUserManagementPerspectiveEnum.Default):
                break;
                }
            return ret;
        }

        /// <summary>
        /// Same shape as the value method: for "GridTitle" under a non-Default perspective it
        /// returns a wrapper holding an empty string, otherwise null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            IValueWrapper<string> ret = null;
            switch(Model.CurrentPerspective) {
            case (MembershipAdministrativeUserManagementPerspectiveEnum.LastModified):
                if (key == "GridTitle") {
                    ret = new StringValueWrapper("");
                }
                break;
            case (MembershipAdministrativeUserManagementPerspectiveEnum.All):
                if (key == "GridTitle") {
                    ret = new StringValueWrapper("");
                }
                break;
            case (MembershipAdministrativeUserManagementPerspectiveEnum.IsAdministrator):
                if (key == "GridTitle") {
                    ret = new StringValueWrapper("");
                }
                break;
            case (MembershipAdministrativeUserManagementPerspectiveEnum.NormalUsers):
                if (key == "GridTitle") {
                    ret = new StringValueWrapper("");
                }
                break;
            case (MembershipAdministrativeUserManagementPerspectiveEnum.Default):
                break;
                }
            return ret;
        }

        /// <summary>
        /// Same shape again for tooltips: an empty-string wrapper for "GridTitle" under a
        /// non-Default perspective, null in all other cases.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            IValueWrapper<string> ret = null;
            switch(Model.CurrentPerspective) {
            case (MembershipAdministrativeUserManagementPerspectiveEnum.LastModified):
                if (key == "GridTitle") {
                    ret = new StringValueWrapper("");
                }
                break;
            case (MembershipAdministrativeUserManagementPerspectiveEnum.All):
                if (key == "GridTitle") {
                    ret = new StringValueWrapper("");
                }
                break;
            case (MembershipAdministrativeUserManagementPerspectiveEnum.IsAdministrator):
                if (key == "GridTitle") {
                    ret = new StringValueWrapper("");
                }
                break;
            case (MembershipAdministrativeUserManagementPerspectiveEnum.NormalUsers):
                if (key == "GridTitle") {
                    ret = new StringValueWrapper("");
                }
                break;
            case (MembershipAdministrativeUserManagementPerspectiveEnum.Default):
                break;
                }
            return ret;
        }

        /// <summary>
        /// Sets these element fields back to null. Because every initializer builds only when its
        /// field is null, calling this before InitializeElements makes those elements be recreated
        /// instead of reused from an earlier pass.
        /// </summary>
        protected virtual void CleanElements() {
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtCompanyName = null;
            _txtName = null;
            _rdbgAdministrativeUser = null;
            _dtmbDateFrom = null;
            _dtmbDateTo = null;
            _btnGoButton = null;
            _btnSearchButton = null;
            _lnkCollapseFields = null;
            _lnkAdvancedSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblForm = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            _lnkLastModifiedPerspectiveBoxLink = null;
            _lnkAllPerspectiveBoxLink = null;
            _lnkIsAdministratorPerspectiveBoxLink = null;
            _lnkNormalUsersPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
        
        /// <summary>
        /// Each value is set only when it has none yet, so values already in the model, such as
        /// posted or restored ones, keep precedence over these defaults.
        /// </summary>
        protected override void SetModelDefaultValues() { 
            if (!Model.CustomSearchMode.HasValue) {  
                Model.CustomSearchMode.Value = false;
            }  
            
            if (!Model.CurrentPagingStyle.HasValue) {  
                Model.CurrentPagingStyle.Value = 0;
            }  
            
            if (!Model.SearchExecuted.HasValue) {  
                Model.SearchExecuted.Value = false;
            }  
            
            if (!Model.DisplayAdvancedParams.HasValue) {  
                Model.DisplayAdvancedParams.Value = false;
            }  
            
            // Paging starts at row 1 and ends at the configured page size; with
            // DefaultGridPageSize set to 20 the first page covers rows 1 to 20. Int32.Parse throws
            // if that app setting is missing or not a whole number.
            if (!Model.StartIndex.HasValue) {  
                Model.StartIndex.Value = 1;
            }  
            
            if (!Model.EndIndex.HasValue) {  
                Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }  
            
            // PageNumber counts from 0 while StartIndex counts rows from 1.
            if (!Model.PageNumber.HasValue) {  
                Model.PageNumber.Value = 0;
            }  
            
            // Reads SearchCriteria.Value, which InitializeModelAttributes creates; the default
            // sort order is looked up by the perspective's enum name, e.g. "All".
            if (!Model.SearchCriteria.Value.OrderParam.HasValue) {
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }

        /// <summary>
        /// Replaces the search criteria with a new parameters object and creates empty result and
        /// column trees; InitializeChildNodes is called on both so their child collections exist
        /// before rows or columns are added.
        /// </summary>
        protected override void InitializeModelAttributes() {  
            Model.SearchCriteria.Value = new MembershipAdministrativeUserSearchQueryParametersModel();
            
            Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        
        /// <summary>
        /// Action flow: load the model if needed, apply the posted form, then check credits and the
        /// before-action hook. On success the internal method produces the result and a credit is
        /// recorded; on any failure a message is added and, for non-ajax requests, the full view is
        /// rendered again.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData) {
            // When model storage is disabled a model is created here if none exists; when it is
            // enabled, Model is used as it stands.
            if (!ModelStorageEnabled) {
                if (Model == null) {
                    InitializeModel();
                }
            }

            // Posted values are applied before any check, so a re-rendered view after a failed
            // check still shows what the user submitted.
            UpdateValueNodes(frmData);
            
            MainFormUpdateReferenceDataVersionNorm();
            
            // Ajax requests that fail either check receive this empty result, since only non-ajax
            // requests replace it with a view.
            ActionResult result = new EmptyResult();
            
            if (HasCreditsToPerformAction("MembershipAdministrativeUserManagement.PrintPDF")) {
                if (ExecuteBeforeActionMetaAction("PrintPDF")) {
                    result = PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF");
                    
                    // Credit is recorded only when the action reports success, under the screen
                    // code followed by the action's qualified name.
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MembershipAdministrativeUserManagement.PrintPDF", "MembershipAdministrativeUserManagement", "Community");
                    }
                }
                else {                    
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    
                    // A failed before-action hook rebuilds the elements before rendering, because
                    // the view needs the element tree.
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                // Insufficient credits skip the before-action hook and the internal action
                // entirely.
                AddCreditsInsufficientMessage();
                
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

        /// <summary>
        /// The default result rebuilds the elements and renders the standard view with the current
        /// model; overriding this changes what PrintPDF returns on success.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData) {
            InitializeElements();

            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty hook; subclasses can override it to copy main-form data into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {}
        
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        
        private void MainFormExtensibleAttributesUpdate() {
        }

        /// <summary>
        /// New models start with the Index init action and the perspective stored in
        /// _currentPerspective.
        /// </summary>
        protected override MembershipAdministrativeUserManagementModel CreateModel() {
            return new MembershipAdministrativeUserManagementModel(MembershipAdministrativeUserManagementInitActionEnum.Index, _currentPerspective);
        }        
    }
}
