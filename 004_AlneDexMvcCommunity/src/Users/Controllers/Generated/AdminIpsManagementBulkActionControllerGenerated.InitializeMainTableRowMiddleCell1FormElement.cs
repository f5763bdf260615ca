/*
 * Builds, on first use, the form table in the middle cell of the page's main table as a tree of
 * view elements: rows, cells, a page title span, a search widget and its two all-words text boxes.
 * Each initializer checks its backing field for null, creates the element with this controller, an
 * id and a parent, stores it in the field, and only then calls the initializers for its children
 * and adds the filled fields to its own child or cell collection. Because children read their
 * parent from the parent's field, a parent must be stored before its children are built, which
 * each method does. The search widget initializer also requires the text box, button and link
 * fields to be filled before it wires them into the widget's slots.
 */
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Requests;
using AlneDex.Services.Community.Contracts.Responses;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    [OutputCache(CacheProfile = "NoCache", VaryByCustom = "*", VaryByParam = "*")]
    public abstract partial class AdminIpsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementBulkActionModel>
    {
        /// <summary>
        /// this methods setups the view element _tblMainTableTrRowMiddleTdCell1TblForm
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            // The null guard makes the call idempotent: once the form table exists, a later call
            // rebuilds nothing and calls none of the child initializers again.
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                // ParentElement takes whatever the parent cell field holds right now, so that cell
                // should be initialized before this method runs, or the table gets a null parent.
                this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable((string)null)
                {
					Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1,
                };
                // The collection must exist before the child rows are added. The Add calls below
                // fix the rendered row order: page title, widget, separator 1, title, search
                // friendly text, grid, separator 2.
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each initialize-then-add pair depends on its order. The initializer fills the
                // field and the Add reads it, so swapping the two would add a null or stale
                // element.
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
                this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                this.InitializeMainTableRowMiddleCell1FormGridRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }
        /// <summary>
        /// this methods setups the view element _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            // Rows hold their children in Cells, not ChildElements, so this row gets a cell
            // collection with one cell.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow((string)null)
                {
					Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                // The cell initializer reads this row's field as its ParentElement, so the row
                // field has to be assigned first, as it is above.
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }
        /// <summary>
        /// this methods setups the view element _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell((string)null)
                {
					Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow,
                };
                // The cell holds one child, the page title span, in its ChildElements collection.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
        /// <summary>
        /// this methods setups the view element _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
            {
                // HelpText and Title come from the placeholder helpers keyed by "Title", so the
                // span's tooltip and help are looked up by that key rather than written here.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan((string)null)
                {
					Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
                    CssClass = "PageTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
                    HelpText = this.InitializePerspectivePlaceholderHelpText("Title"),
                    Title = this.InitializePerspectivePlaceholderToolTip("Title"),
                };
                // Text is set after construction because the placeholder call takes the span
                // itself as an argument, and the span only exists once the object initializer has
                // finished.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = this.InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                this.InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
        /// <summary>
        /// this methods setups the view element _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow((string)null)
                {
					Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // Like the page title row, this row has one cell, which holds the search widget.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
        /// <summary>
        /// this methods setups the view element _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                // The "SingleTD" CSS class sets this cell apart from the page title cell, which
                // has no class.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell((string)null)
                {
					Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
        /// <summary>
        /// this methods setups the view element _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // One empty wrapper instance is given to both HelpText and Title, so both start
                // empty. Title is replaced further down and HelpText keeps this wrapper.
                var helpTextForSearch = new StringValueWrapper("");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Users.AdminIpsManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
					Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CustomSearchMode.Value.Value),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = helpTextForSearch,
                    Title = helpTextForSearch,
                };
                // These initializers must run before the slot assignments below, because those
                // assignments copy the fields (_txtAllWords2Search, _btnGoButton,
                // _lnkAdvancedSearch and the rest). If one ran later, its slot would get null.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeIPElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Users.AdminIpsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Users.AdminIpsManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Users.AdminIpsManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This replaces the shared empty wrapper set as Title in the initializer, giving
                // the widget the fixed title "Search". HelpText still points to the empty wrapper.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search");
                // Simple mode pairs the plain all-words box with the Go button. Advanced mode uses
                // the search button, shows the advanced all-words box in the top section and the
                // IP box in the bottom section. The advanced search link toggles between the two
                // modes.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // The bottom section gets only the IP field and the top section gets only the
                // advanced all-words box, each under its own fixed heading.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtIP);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }
        /// <summary>
        /// this methods setups the view element _txtAllWords2Search
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // Built only once. The search widget initializer calls this before it puts the field
            // into its simple search slot.
            if (this._txtAllWords2Search == null)
            {
                var helpTextForSearch = new StringValueWrapper("");
                // ValueNode is a lambda that reads the model's AllWords2Search node each time it
                // is called, while Value takes the node present at this moment.
                this._txtAllWords2Search = new MVCViewTextBox("Community.Users.AdminIpsManagementBulkAction.txtAllWords2Search")
                {
					Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = helpTextForSearch,
                    Title = helpTextForSearch,
                    Value = this.Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80,
                };
                // The identifier wraps the model node and carries the text box's name, tying the
                // model value to the form field named "txtAllWords2Search".
                var treeViewIdNodeForLabel = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search)
                {
                    Name = this._txtAllWords2Search.Name
                };
                // Both all-words initializers write NodeId on the same model node, so the last one
                // to run wins. The search widget calls the advanced one second, so the node ends
                // up with the advanced box's identifier.
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = treeViewIdNodeForLabel;
                treeViewIdNodeForLabel.Label = new StringValueWrapper("...all these words");
                // The label's Text is the same wrapper instance as the identifier's Label, so the
                // label and the node share one text object.
                MVCViewLabel lblForLabel = new MVCViewLabel("Community.Users.AdminIpsManagementBulkAction.txtAllWords2Search")
                {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = treeViewIdNodeForLabel.Label
                };
                this._txtAllWords2Search.AssociatedLabel = lblForLabel;
                // The element is stored in ViewData under its own name, so a view can fetch it by
                // "txtAllWords2Search".
                ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                // Pressing Enter in this box fires the element whose id GetId gives for
                // "btnGoButton", which submits the simple search. The advanced box gets no such
                // trigger.
                this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }
        /// <summary>
        /// this methods setups the view element _txtAllWords2SearchAdvanced
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            if (this._txtAllWords2SearchAdvanced == null)
            {
                var helpTextForSearch = new StringValueWrapper("");
                // This box is bound to the same model property, AllWords2Search, as the simple
                // box, so both edit one value. Only the id, name, label id and ViewData key
                // differ.
                this._txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Users.AdminIpsManagementBulkAction.txtAllWords2SearchAdvanced")
                {
					Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = helpTextForSearch,
                    Title = helpTextForSearch,
                    Value = this.Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80,
                };
                // This identifier carries the advanced box's name. Since this initializer runs
                // after the simple one in the widget setup, it overwrites the NodeId set there.
                var treeViewIdNodeForLabel = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search)
                {
                    Name = this._txtAllWords2SearchAdvanced.Name
                };
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = treeViewIdNodeForLabel;
                treeViewIdNodeForLabel.Label = new StringValueWrapper("...all these words");
                MVCViewLabel lblForLabel = new MVCViewLabel("Community.Users.AdminIpsManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = treeViewIdNodeForLabel.Label
                };
                this._txtAllWords2SearchAdvanced.AssociatedLabel = lblForLabel;
                // Stored in ViewData under its own name, like the simple box. No Enter-key trigger
                // is added, so Enter here does not press the Go button.
                ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
            }
        }
    }
}
