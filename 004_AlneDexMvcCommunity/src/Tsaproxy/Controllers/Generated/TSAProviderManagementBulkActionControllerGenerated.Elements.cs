/*
 * Builds, on demand, the form table inside the main table's middle cell: a page title, a search
 * widget, separators, a title row, a friendly-text row and a grid row. Each Initialize method
 * creates its element only while the backing field is still null and links it to its parent
 * through ParentElement. It then calls its children's initializers and adds the results to its own
 * collection, so one call at the top builds the whole subtree once. The search widget combines a
 * simple-search text box, advanced fields and buttons built by other initializers; the text box is
 * bound to the model's search criteria and published in ViewData.
 */
using System.Web;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.ServiceModel;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSAProviderManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionModel>
    {
        #region Methods
        /// <summary>
        /// ParentElement reads _tblMainTableTrRowMiddleTdCell1 as it stands, so that cell has to be
        /// initialized before this runs, or the form's parent link stays null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Each child initializer runs before its Add so the field being added is already
                // set. The order of these seven pairs fixes the row order in ChildElements: the
                // page title row lands at index 0, the widget row at 1 and the second separator at
                // 6.
                InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }
        /// <summary>
        /// Same pattern one level down: the row gets an empty cell collection, then exactly one
        /// cell, created by its own initializer and added afterwards.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection()
                };
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }
        /// <summary>
        /// The only cell of the page title row, holding just the title span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
        /// <summary>
        /// The span's help text and tooltip come from the perspective placeholder keyed "Title", so
        /// the visible heading is looked up rather than fixed here.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
                    CssClass = "PageTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("Title"),
                    Title = InitializePerspectivePlaceholderToolTip("Title")
                };
                // Text is assigned after construction because the placeholder lookup receives the
                // span itself as an argument, which only exists once the initializer block has
                // finished.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection()
                };
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
        /// <summary>
        /// The widget row's single cell, styled "SingleTD", which holds the search widget and
        /// nothing else.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // One empty wrapper instance is shared by HelpText and Title; Title is replaced
                // later in this method with the widget's real heading.
                var textOption = new StringValueWrapper("");
                // IsVisible is a delegate, so visibility is worked out each time it is read rather
                // than once here. The widget is hidden whenever the model's custom search mode is
                // true and shown when it is false.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !(Model.CustomSearchMode.Value.Value) ),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = textOption,
                    Title = textOption
                };
                // These initializers fill the fields wired into the widget below, such as
                // _txtAllWords2Search, _btnGoButton and _lnkAdvancedSearch. They must run before
                // those assignments, otherwise the widget would be given null members.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeProviderNameElement();
                InitializeServerURLElement();
                InitializeTimeStampModeElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                // The three sentence codes share the widget Id as a prefix. The bottom-section
                // code repeats the string passed to the constructor, and the top section differs
                // only in its suffix.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for time stamping providers");
                // Simple mode uses the single text box with the go button; the toggle link
                // switches to advanced mode, whose fields run through the separate search button.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Bottom-section fields are shown in the order added: provider name, server URL,
                // then time stamp mode.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtProviderName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtServerURL);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selTimeStampMode);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The advanced all-words box is the only top-section field, separate from the
                // simple-mode box wired to SimpleSearchField.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
        /// <summary>
        /// Creates the simple-search text box, binds it to the AllWords2Search criterion, gives it
        /// a label and makes Enter act like the go button.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            if (_txtAllWords2Search == null)
            {
                var textOption = new StringValueWrapper("");
                // ValueNode is a lambda that rereads the model's criterion on each call, while
                // Value takes the node present right now. MaxLength caps input at 80 characters.
                _txtAllWords2Search = new MVCViewTextBox("Community.Tsaproxy.TSAProviderManagementBulkAction.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = textOption,
                    Title = textOption,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };
                // The identifier wraps the model node and carries the same name as the text box,
                // so node and field share "txtAllWords2Search". Storing it back into the node's
                // NodeId links the model value to this field and its label.
                MVCViewElementNodeIdentifier allWords2SearchNodeId = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.AllWords2Search) { Name = "txtAllWords2Search", Label = new StringValueWrapper("...all these words") };
                base.Model.SearchCriteria.Value.AllWords2Search.NodeId = allWords2SearchNodeId;
                // The label reuses the identifier's Label wrapper instance rather than a copy, so
                // the node and the on-screen label both read "...all these words".
                MVCViewLabel lblAllWords2SearchLabel = new MVCViewLabel("Community.Tsaproxy.TSAProviderManagementBulkAction.txtAllWords2Search") { Id = "AllWords2SearchLabel", Controller = this, Text = allWords2SearchNodeId.Label };
                _txtAllWords2Search.AssociatedLabel = lblAllWords2SearchLabel;
                // Publishing the box in ViewData under its Id makes it reachable by the key
                // "txtAllWords2Search".
                ViewData[_txtAllWords2Search.Id] = _txtAllWords2Search;
                // Pressing Enter in the box fires a trigger aimed at the element id resolved for
                // "btnGoButton", the same go button the widget uses as its SimpleSearchButton.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
            }
        }
        #endregion
    }
}
