/*
 * Builds and configures a search-and-grid management page for administrative dossier templates as
 * a tree of view elements held in controller fields. Each element initializer builds its element
 * only while its field is null, so repeated calls reuse the same objects until CleanElements nulls
 * every field and the next initialization rebuilds the tree. InitializeElements builds the main
 * form, copies the advanced-search flag from the model onto the search widget, and then runs the
 * grid-state, folder and after-initialization steps in that order. The perspective placeholder
 * methods supply the grid title, help text and tooltip for the current perspective.
 * SetModelDefaultValues fills only model values that are still missing, and PrintPDF applies
 * posted form data, then checks credits and a before-action hook before rendering.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewState;
using Fenlalio.CommonLibrary.Formatters;

using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Delegates;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.CommonLibrary.MvcLib.Authentication;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
using Fenlalio.CommonLibrary.Exceptions;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated {
    public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementModel> {
        /// <summary>
        /// Creates the tools cell in the bottom boxes row at 32% width, parented to the boxes row
        /// field, and hangs the tools link box under it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement() {
            // The null check makes this idempotent: a second call leaves the existing cell and its
            // children untouched, so the box is not added twice.
            if(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null) {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null) {
                    Controller=this,
                    Id="tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width=new Unit("32%"),
                    ParentElement=this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                    ChildElements=new MVCViewElementCollection<MVCViewElement>()};
                    
                    // The child must be initialized before the Add below, because Add reads the
                    // box field; without this call that field could still be null when it is
                    // added.
                    this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                
                    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
            
        }

        /// <summary>
        /// Builds the link-box widget that sits in the tools cell; its first constructor argument
        /// is a dotted key distinct from the element Id.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement() {
            if(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null) {
                // One empty wrapper object is first assigned to both HelpText and Title.
                StringValueWrapper tempTitleValue = new StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools") {
                    Controller=this,
                    Id="tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement=this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText=tempTitleValue,
                    Title=tempTitleValue};
                    
                    // Replacing Title with a new wrapper leaves HelpText on the original empty
                    // wrapper, so the two properties no longer share an object and the box is
                    // titled "Tools".
                    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
                
            }
            
        }

        /// <summary>
        /// Order matters: base initialization first, then the main form, then the model-driven
        /// widget setting, the grid state, the extra folders, and the after-initialization hook
        /// last.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            // DisplayAdvancedParams.Value is a nullable bool; when it has no value the search
            // widget's ShowAdvancedSearch is left as it was. For example, true makes the widget
            // show its advanced search, and false hides it.
            bool? hiddenValue = Model.DisplayAdvancedParams.Value;
            if (hiddenValue.HasValue)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state, extra folders and the hook all run after the form tree exists, so they
            // can work on elements created above.
            SetGridState();
            AddExtraFolders();
            OnAfterInitializeElements();
        }
        /// <summary>
        /// Returns the display text for a placeholder key under the current perspective, and when
        /// an element is given it also sets the element's sentence code for that perspective. Only
        /// the key "GridTitle" yields a value; any other key, and the Default perspective, return
        /// null. Example: with perspective Active and key "GridTitle" the result is "ACTIVE" and
        /// the element gets the code ending "Active_GridTitle".
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> placeholderValue = null;
            switch (Model.CurrentPerspective)
            {
                case AdministrativeDossierTemplateManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        placeholderValue = new StringValueWrapper("LAST MODIFIED");
            // A null element is allowed; the text is still returned, only the sentence code is
            // skipped.
            if (element != null)
                        {
                            element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.LastModified_GridTitle");
                        }
                    }
                    break;
                case AdministrativeDossierTemplateManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        placeholderValue = new StringValueWrapper("ALL");
            if (element != null)
                        {
                            element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.All_GridTitle");
                        }
                    }
                    break;
                case AdministrativeDossierTemplateManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        placeholderValue = new StringValueWrapper("ACTIVE");
            if (element != null)
                        {
                            element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.Active_GridTitle");
                        }
                    }
                    break;
                case AdministrativeDossierTemplateManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle")
                    {
                        placeholderValue = new StringValueWrapper("INACTIVE");
            if (element != null)
                        {
                            element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.Inactive_GridTitle");
                        }
                    }
                    break;
                // Default sets nothing, so callers get null for every key.
                case AdministrativeDossierTemplateManagementPerspectiveEnum.Default:
                    break;
            }
            return placeholderValue;
        }
        /// <summary>
        /// For "GridTitle" in the LastModified, All, Active and Inactive perspectives this returns
        /// an empty-string wrapper; for other keys, and for Default, it returns null, so callers
        /// see empty and missing as different results.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> placeholderValue = null;
            switch (Model.CurrentPerspective) {
                case AdministrativeDossierTemplateManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        placeholderValue = new StringValueWrapper("");
                    }
                    break;
                case AdministrativeDossierTemplateManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        placeholderValue = new StringValueWrapper("");
                    }
                    break;
                case AdministrativeDossierTemplateManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        placeholderValue = new StringValueWrapper("");
                    }
                    break;
                case AdministrativeDossierTemplateManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle")
                    {
                        placeholderValue = new StringValueWrapper("");
                    }
                    break;
                case AdministrativeDossierTemplateManagementPerspectiveEnum.Default:
                    break;
            }

            return placeholderValue;
        }
        /// <summary>
        /// Follows the same rule as the help-text method: an empty wrapper for "GridTitle" in the
        /// four named perspectives, null in every other case.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> placeholderValue = null;
            switch (Model.CurrentPerspective)
            {
                case AdministrativeDossierTemplateManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        placeholderValue = new StringValueWrapper("");
                    }
                    break;
                case AdministrativeDossierTemplateManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        placeholderValue = new StringValueWrapper("");
                    }
                    break;
                case AdministrativeDossierTemplateManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        placeholderValue = new StringValueWrapper("");
                    }
                    break;
                case AdministrativeDossierTemplateManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle")
                    {
                        placeholderValue = new StringValueWrapper("");
                    }
                    break;
                case AdministrativeDossierTemplateManagementPerspectiveEnum.Default:
                    break;
            }

            return placeholderValue;
        }

        /// <summary>
        /// Nulls every cached element field so the lazy initializers, which build only while their
        /// field is null, create a fresh tree on their next run.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            this._tblMainTableTrRowMiddle = null;
            this._tblMainTableTrRowMiddleTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblForm = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtName = null;
            this._txtDescription = null;
            this._txtCountry = null;
            this._selState = null;
            this._btnGoButton = null;
            this._btnSearchButton = null;
            this._lnkCollapseFields = null;
            this._lnkAdvancedSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            this._tblMainTableTrRowBottom = null;
            this._tblMainTableTrRowBottomTdCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblForm = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            this._lnkCreateBoxLink = null;
            this._lnkActivateBoxLink = null;
            this._lnkDeactivateBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            this._lnkLastModifiedPerspectiveBoxLink = null;
            this._lnkAllPerspectiveBoxLink = null;
            this._lnkActivePerspectiveBoxLink = null;
            this._lnkInactivePerspectiveBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            // These last two fields are the ones tested by the tools-cell and tools-box
            // initializers in this file; clearing them lets those initializers run again.
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }

        /// <summary>
        /// Assigns a default only where a value is missing, so values already present, such as
        /// those restored from an earlier request, are kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.CustomSearchMode.HasValue)
                Model.CustomSearchMode.Value = false;
            if (!Model.CurrentPagingStyle.HasValue)
                Model.CurrentPagingStyle.Value = 0;
            if (!Model.SearchExecuted.HasValue)
                Model.SearchExecuted.Value = false;
            if (!Model.DisplayAdvancedParams.HasValue)
                Model.DisplayAdvancedParams.Value = false;
            // The visible row range starts at 1 and ends at the configured page size, while
            // PageNumber starts at 0. Example: with DefaultGridPageSize set to "20", StartIndex
            // becomes 1 and EndIndex becomes 20.
            if (!Model.StartIndex.HasValue)
                Model.StartIndex.Value = 1;
            // int.Parse throws when the DefaultGridPageSize app setting is absent (a null string)
            // or is not a whole number, so that setting is required.
            if (!Model.EndIndex.HasValue)
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings[@"DefaultGridPageSize"]);
            if (!Model.PageNumber.HasValue)
                Model.PageNumber.Value = 0;
            // This dereferences SearchCriteria.Value, which InitializeModelAttributes assigns. The
            // default sort order is looked up by the perspective's enum name, for example
            // "Active".
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
                Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
        }
        /// <summary>
        /// Replaces the search criteria with a new parameters object and creates empty result-row
        /// and column trees, giving each tree its child collection before any rows or columns are
        /// added.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new AdministrativeDossierTemplateSearchQueryQueryParametersModel();
            Model.CustomQueryResult.Value= new NodeBase<QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Handles the print action. Posted form data is applied first, then credits are checked,
        /// then the before-action hook runs, and only after all of these does the internal print
        /// run.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // A model is built here only when model storage is disabled and none exists yet;
            // otherwise the current model is used as it is.
            if (!this.ModelStorageEnabled && Model == null)
            {
                InitializeModel(false);
            }
            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // The empty result is returned unchanged for Ajax requests that fail the credit or
            // hook check, because the view is rendered only for non-Ajax requests.
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction(@"AdministrativeDossierTemplateManagement.PrintPDF")) {
               if (this.ExecuteBeforeActionMetaAction(@"PrintPDF"))
               {
                     actionResult = this.PrintPDFInternal(frmData);
                     this.ExecuteAfterActionMetaAction(@"PrintPDF");
                     // Credits are charged only after the after-action hook, and only when the
                     // action reports success.
                     if(IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this,this.ScreenCode+@".AdministrativeDossierTemplateManagement.PrintPDF",@"AdministrativeDossierTemplateManagement",@"Community");
                     }
               }else {
                    // A failed before-action hook records a message; non-Ajax requests then get
                    // the page re-rendered with a rebuilt element tree.
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        actionResult = View(ViewName, Model);                        
                    }
               }
                           
            }else {
                // With too few credits, neither the hook nor the print runs, and non-Ajax requests
                // re-render the page with the insufficient-credits message.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                 }	
             }
            return actionResult;
        }
        /// <summary>
        /// This virtual step does the print itself; here it only rebuilds the elements and renders
        /// the page view with the current model.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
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
        /// A new model starts in the Index init action with the perspective held in the
        /// controller's _currentPerspective field.
        /// </summary>
        protected override AdministrativeDossierTemplateManagementModel CreateModel()
        {
           return new AdministrativeDossierTemplateManagementModel(AdministrativeDossierTemplateManagementInitActionEnum.Index, this._currentPerspective);
        }
    }
}
