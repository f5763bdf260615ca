/*
 * Builds the tools box in the bottom row of the main table, drives the overall element setup and
 * the PDF print action, and supplies perspective-dependent text for the grid title. Each
 * Initialize...Element method checks its cached field for null first, so repeated calls reuse the
 * instances already built and nothing is added twice. The chain runs from the tools cell to the
 * link box widget inside it and then to the Export link inside the box. CleanElements sets the
 * listed cached fields back to null so that the next initialization builds them again.
 * SetModelDefaultValues and InitializeModelAttributes prepare the model that InitializeElements
 * and PrintPDF later read.
 */
using System.Collections.Generic;
using System.Drawing.Text;
using System.Web;
using System.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSAProviderManagementControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementModel>
    {
        /// <summary>
        /// Creates the tools cell at 32% width and attaches its box as the only child this method
        /// adds. ParentElement takes whatever the row field holds at this moment, so the row should
        /// be built before this runs.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            // Once the cell exists, a second call does nothing, which keeps the box from being
            // added to the cell twice.
            if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
                {
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null) { Controller = this, Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell", Width = new Unit("32%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
                    // The collection must exist before the Add below, or that call would fail on a
                    // null collection.
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // This call sets the box field that the next line reads. If the box already
                    // exists, the call returns without changing it and the existing instance is
                    // added.
                    InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
                }
                    
        }

        /// <summary>
        /// Creates the link box widget for the tools cell and puts the Export link into its fields.
        /// The widget's parent is the tools cell field, so the cell is normally assigned before
        /// this is called from the cell initializer.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                // One empty wrapper is shared by HelpText and Title. Title is replaced with
                // "Tools" a few lines down, while HelpText keeps the empty wrapper.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("");
                // The constructor argument is the element Id prefixed with
                // "Community.Tsaproxy.TSAProviderManagement.", the same prefix used by the
                // sentence codes elsewhere in this class.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Tsaproxy.TSAProviderManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools") { Controller = this, Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools", ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell, HelpText = stringValueWrapper, Title = stringValueWrapper};
                // The Export link must be built before it is added below, or the Fields collection
                // would receive a null entry on the first run.
                InitializeExportBoxLinkElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
                // The Export link is the field this method adds to the box. Because the whole
                // block sits inside the null guard, it is added only once per built box.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Fields.Add((MVCViewElement)_lnkExportBoxLink);
            }
        }

        /// <summary>
        /// Creates the Export link, makes it available to the view through ViewData, and, when its
        /// text is a format wrapper, writes the format values into a data attribute.
        /// </summary>
        public virtual void InitializeExportBoxLinkElement()
        {
            if (_lnkExportBoxLink == null)
            {
                // The same "Export" wrapper is used for HelpText, Title and Text, so all three
                // show the same string.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("Export");
                // OpenInNewWindow is given a delegate that returns false, so the link opens in the
                // current window.
                _lnkExportBoxLink = new MVCViewLink ("Community.Tsaproxy.TSAProviderManagement.lnkExportBoxLink") { Controller = this, Id = @"lnkExportBoxLink", HelpText = stringValueWrapper, Title = stringValueWrapper, Text = stringValueWrapper,  OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
{
return false;
}
)};
// Stays unassigned unless the text is a format wrapper, and is only used inside that branch.
List<object> lnkExportBoxLinkTextSentenceValues;
// Only when Text is a StringFormatValueWrapper are its values collected into key/value entries and
// written as the data-sentencevalues attribute.
if (_lnkExportBoxLink.Text is StringFormatValueWrapper)
{
    lnkExportBoxLinkTextSentenceValues = new List<object>();
    var lnkExportBoxLinkTextWrapper = _lnkExportBoxLink.Text as StringFormatValueWrapper;
    foreach (var val in lnkExportBoxLinkTextWrapper.Values)
    {
        // Every entry gets an empty key, and a value that has no content becomes an empty string.
        // For example, values "a" and an empty one give two entries: key "" with value "a", and
        // key "" with value "".
        lnkExportBoxLinkTextSentenceValues.Add(new { key = "", value = val.HasValue ? val.Value : string.Empty });
    }
    _lnkExportBoxLink.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkExportBoxLinkTextSentenceValues);
}
                // Stored under the link's Id. This happens only when the link is first created;
                // after CleanElements nulls the field, the next call stores the new instance.
                ViewData["lnkExportBoxLink"] = _lnkExportBoxLink;
            }
        }

       
        /// <summary>
        /// Sets up all view elements in a fixed order. The base setup runs first, then the main
        /// form, then the advanced-search flag, the grid state, the extra folders, and finally the
        /// after-initialize hook, so the hook sees a fully built element tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            // The assignment below dereferences the search widget field, so that field must be
            // non-null once the main form has been initialized.
            InitializeMainFormElement();
                // SetModelDefaultValues fills this flag with false when it is missing. That is why
                // it normally has a value here, and the widget then gets an explicit true or
                // false.
                bool? __atrt_DisplayAdvancedParams = Model.DisplayAdvancedParams.Value;
                if (__atrt_DisplayAdvancedParams.HasValue)
                {
                    // Reads the same flag again through the model; its value equals the local copy
                    // checked just above.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
                }
            SetGridState();
            AddExtraFolders();
            // Runs last, so any overriding logic can change elements that have already been built
            // and configured.
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the display text for a placeholder key under the current perspective, and tags
        /// the element with a matching sentence code. Only the key "GridTitle" is handled; any
        /// other key, or a perspective outside these four, gives null. For example, Active with
        /// "GridTitle" returns "ACTIVE PROVIDERS" and sets the code
        /// "...TSAProviderManagement.Active_GridTitle". With a null element the text is still
        /// returned, but no code is set.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> valueWrapper = null;
            switch (Model.CurrentPerspective)
            {
                case TSAProviderManagementPerspectiveEnum.LastModified:
                    switch (key)
                    {
                        case @"GridTitle":
                            valueWrapper = new StringValueWrapper("LAST MODIFIED PROVIDERS");
                            if (element != null)
                            {
                                element.SetSentenceCode("Community.Tsaproxy.TSAProviderManagement.LastModified_GridTitle");
                            }
                            break;
                    }
                    break;
                case TSAProviderManagementPerspectiveEnum.All:
                    switch (key)
                    {
                        case @"GridTitle":
                            valueWrapper = new StringValueWrapper("ALL PROVIDERS");
                            if (element != null)
                            {
                                element.SetSentenceCode("Community.Tsaproxy.TSAProviderManagement.All_GridTitle");
                            }
                            break;
                    }
                    break;
                case TSAProviderManagementPerspectiveEnum.Active:
                    switch (key)
                    {
                        case @"GridTitle":
                            valueWrapper = new StringValueWrapper("ACTIVE PROVIDERS");
                            if (element != null)
                            {
                                element.SetSentenceCode("Community.Tsaproxy.TSAProviderManagement.Active_GridTitle");
                            }
                            break;
                    }
                    break;
                case TSAProviderManagementPerspectiveEnum.Inactive:
                    switch (key)
                    {
                        case @"GridTitle":
                            valueWrapper = new StringValueWrapper("INACTIVE PROVIDERS");
                            if (element != null)
                            {
                                element.SetSentenceCode("Community.Tsaproxy.TSAProviderManagement.Inactive_GridTitle");
                            }
                            break;
                    }
                    break;
            }
            return valueWrapper;
        }

        /// <summary>
        /// Gives help text for a placeholder key under the current perspective. "GridTitle" yields
        /// an empty wrapper under each of the four perspectives, while other keys yield null, so a
        /// caller can tell a known key with no text apart from an unknown key.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> valueWrapper = null;
            switch (Model.CurrentPerspective)
            {
                case TSAProviderManagementPerspectiveEnum.LastModified:
                    switch (key)
                    {
                        case @"GridTitle":
                            valueWrapper = new StringValueWrapper("");
                            break;
                    }
                    break;
                case TSAProviderManagementPerspectiveEnum.All:
                    switch (key)
                    {
                        case @"GridTitle":
                            valueWrapper = new StringValueWrapper("");
                            break;
                    }
                    break;
                case TSAProviderManagementPerspectiveEnum.Active:
                    switch (key)
                    {
                        case @"GridTitle":
                            valueWrapper = new StringValueWrapper("");
                            break;
                    }
                    break;
                case TSAProviderManagementPerspectiveEnum.Inactive:
                    switch (key)
                    {
                        case @"GridTitle":
                            valueWrapper = new StringValueWrapper("");
                            break;
                    }
                    break;
            }
            return valueWrapper;
        }

        /// <summary>
        /// Tooltip counterpart of the help-text method, with the same rule: an empty wrapper for
        /// "GridTitle" under the four perspectives and null for anything else.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> valueWrapper = null;
            switch (Model.CurrentPerspective)
            {
                case TSAProviderManagementPerspectiveEnum.LastModified:
                    switch (key)
                    {
                        case @"GridTitle":
                            valueWrapper = new StringValueWrapper("");
                            break;
                    }
                    break;
                case TSAProviderManagementPerspectiveEnum.All:
                    switch (key)
                    {
                        case @"GridTitle":
                            valueWrapper = new StringValueWrapper("");
                            break;
                    }
                    break;
                case TSAProviderManagementPerspectiveEnum.Active:
                    switch (key)
                    {
                        case @"GridTitle":
                            valueWrapper = new StringValueWrapper("");
                            break;
                    }
                    break;
                case TSAProviderManagementPerspectiveEnum.Inactive:
                    switch (key)
                    {
                        case @"GridTitle":
                            valueWrapper = new StringValueWrapper("");
                            break;
                    }
                    break;
            }
            return valueWrapper;
        }

        /// <summary>
        /// Resets the cached element fields to null. Because every Initialize...Element method
        /// builds only when its field is null, the next InitializeElements then builds new
        /// instances instead of reusing the old ones.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTSAProviderTopButton = null;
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
            _txtProviderName = null;
            _txtServerURL = null;
            _selTimeStampMode = null;
            _btnGoButton = null;
            _btnSearchButton = null;
            _lnkCollapseFields = null;
            _lnkAdvancedSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFS = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTable = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC1LblDefaultProviderLabel = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC2 = null;
            _lblDefaultProviderName = null;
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
            _lnkCreateTSAProviderBoxLink = null;
            _lnkActivateBoxLink = null;
            _lnkDeactivateBoxLink = null;
            _lnkDeleteBoxLink = null;
            _lnkSetDefaultBoxLink = null;
            _lnkPrintBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            _lnkLastModifiedPerspectiveBoxLink = null;
            _lnkAllPerspectiveBoxLink = null;
            _lnkActivePerspectiveBoxLink = null;
            _lnkInactivePerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
            // Clearing the Export link also means its ViewData entry is written again with the new
            // instance on the next build.
            _lnkExportBoxLink = null;
        }

        /// <summary>
        /// Fills only the model values that are missing, so values already present, for example
        /// posted back from the form, are kept. A fresh model starts at page 0 with StartIndex 1;
        /// with a DefaultGridPageSize setting of "20", EndIndex becomes 20.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            
            if(!Model.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value=false;
            }
            
            if(!Model.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value=0;
            }
            
            if(!Model.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value=false;
            }
            
            if(!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value=false;
            }
            
            if(!Model.StartIndex.HasValue)
            {
                Model.StartIndex.Value=1;
            }
            
            if(!Model.EndIndex.HasValue)
            {
                // int.Parse throws if the DefaultGridPageSize app setting is absent or not a whole
                // number, so a missing or bad setting stops defaulting here.
                Model.EndIndex.Value=int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            
            if(!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value=0;
            }
            
                // Dereferences SearchCriteria.Value, which InitializeModelAttributes creates, so
                // that method has to run before this one.
                if(!Model.SearchCriteria.Value.OrderParam.HasValue)
                {
                    // The default ordering is looked up by the perspective's enum name; for
                    // example, the Active perspective passes "Active".
                    Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder((Model.CurrentPerspective).ToString());
                }
        }

        /// <summary>
        /// Replaces the search criteria with a new parameters model and sets the custom query
        /// result and column trees to empty root nodes, calling InitializeChildNodes on each.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new TSAProviderIndexedSearchQueryParametersModel();
                Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
                Model.CustomQueryResult.Value.InitializeChildNodes();
                Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
                Model.CustomQueryColumns.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Handles the print request. It ensures a model exists, applies the posted form data,
        /// checks credits, runs the before meta action, the internal print and the after meta
        /// action, and charges credits only when the action succeeded. It starts from an
        /// EmptyResult, which is what an Ajax request gets whenever the credit check or the before
        /// action fails.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // A new model is built only when model storage is off and no model is present;
            // otherwise the current model is used.
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // Form data is applied before the credit check, so even a refused request updates the
            // model that the re-rendered view shows.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            if(HasCreditsToPerformAction("TSAProviderManagement.PrintPDF"))
            {
                // A false result here stops the print and turns it into the failure path with a
                // message.
                bool beforeResult = ExecuteBeforeActionMetaAction("PrintPDF");
                if(beforeResult)
                {
                    actionResult = PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF");
                    // Credits are charged only after the after meta action has run and the action
                    // reports success.
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,ScreenCode + @".TSAProviderManagement.PrintPDF","TSAProviderManagement","Community");
                    }
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    
                                // For a normal request the page is rebuilt and shown again with
                                // the failure message; an Ajax request keeps the EmptyResult.
                                if(!Request.IsAjaxRequest())
                                {
                                    InitializeElements();
                                    actionResult = View(ViewName,Model);
                                }
                    
                }
            }
            else
            {
                
                // Insufficient credits take the same response path as a failed before action, but
                // with a different message.
                AddCreditsInsufficientMessage();
                
                                if(!Request.IsAjaxRequest())
                                {
                                    InitializeElements();
                                    actionResult = View(ViewName,Model);
                                }
                
            }
            
            return actionResult;
        }

        /// <summary>
        /// By default it builds the elements and renders the standard view. It is virtual, so a
        /// subclass can supply the real print output, and PrintPDF returns whatever this method
        /// returns.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName,Model);
        }

        
        /// <summary>
        /// Has an empty body, so calling it leaves the model unchanged unless a subclass overrides
        /// it.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            }
        
        /// <summary>
        /// Called by PrintPDF right after the form data is applied; its body is empty, so that call
        /// changes nothing.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }
    }
}
