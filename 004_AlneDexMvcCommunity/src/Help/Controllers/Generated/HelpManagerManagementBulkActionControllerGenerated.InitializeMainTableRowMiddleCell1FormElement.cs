/*
 * Lazily builds the form table in the middle cell of the controller's main table, together with
 * the page-title and search-widget branches of that tree. Each Initialize method returns at once
 * if its backing field is already set. Otherwise it creates the element with this controller, a
 * fixed Id and the parent field as ParentElement, then runs the child initializers and adds the
 * child fields to its own collection. Parents are assigned before their children are initialized,
 * because each child reads the parent's field when it is built. The search widget collects text
 * boxes, buttons and links from the other initializers, and the text box binds to the model's
 * SearchCriteria.AllWords2Search node.
 */
using Fenlalio.CommonLibrary.MvcBase.ActionResults;
namespace AlneDex.Mvc.Community.Help.Controllers.Generated {
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.Mvc.Community.Help.Models;
    public abstract partial class HelpManagerManagementBulkActionControllerGenerated : CommunityManagementControllerBase<HelpManagerManagementBulkActionModel> {
        /// <summary>
        /// Creates the form table once and fills its ChildElements with seven rows, in the order of
        /// the Add calls below; every row initializer is called before its field is added, so each
        /// Add receives a built row rather than null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement() {
            // Later calls skip the whole body, so the table and its child list are never rebuilt
            // or duplicated.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null) {
                this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable() {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1,
                };
                // The collection must exist before the Add calls below, and it must be created
                // after the table field is assigned, since each row initializer sets the table
                // field as its ParentElement.
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If this row was built earlier by a direct call, its initializer does nothing
                // here and the existing row is added; its ParentElement is whatever the table
                // field held when it was built, which is null if that was before this method ran.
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
        /// Builds the page-title row with one cell; the row is assigned to its field before the
        /// cell initializer runs so the cell can use it as ParentElement.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow() {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // Cells is a table-cell collection, not the general ChildElements list used by the
                // table and by cells.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the single cell of the page-title row and puts the page-title span in its
        /// ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow,
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

        /// <summary>
        /// Builds the page-title span; its help text, tooltip and text all come from the
        /// perspective placeholder named "Title".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan() {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
                    CssClass = "PageTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
                    HelpText = this.InitializePerspectivePlaceholderHelpText("Title"),
                    Title = this.InitializePerspectivePlaceholderToolTip("Title"),
                };
                // Text is set after construction because the placeholder call takes the span
                // itself as an argument, so the span must already exist.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = this.InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                string pageTitleValue = this.InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle).Value;
            }
        }

        /// <summary>
        /// Builds the widget row with one cell holding the search widget, following the same
        /// assign-then-initialize-children order as the page-title row.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow() {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        /// <summary>
        /// The widget row's only cell carries the SingleTD class and holds just the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell() {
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
        /// Builds the search widget, builds every field, button and link it uses, then wires them
        /// into its simple, top and bottom sections.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null) {
                // One empty wrapper object serves as both HelpText and Title below; Title is later
                // replaced, but HelpText keeps this empty value.
                StringValueWrapper tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidgetNullableValue = new StringValueWrapper(string.Empty);
                // The constructor receives the bottom-section sentence code, the same string later
                // assigned to BottomSectionTitleSentenceCode. IsVisible is a delegate, so the
                // model is read each time visibility is asked for: the widget shows only while
                // CustomSearchMode is false.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Help.HelpManagerManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !base.Model.CustomSearchMode.Value.Value),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidgetNullableValue,
                    Title = tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidgetNullableValue,
                };
                // These nine initializers must run before the assignments below, which read the
                // fields they set; if any of those fields were still null, the widget would be
                // handed null for that field or link.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializePageIdElement();
                this.InitializePageTitleElement();
                this.InitializeUrlForWikiElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                // The three sentence codes share the widget's id path and differ only in their
                // suffix: none for the title, then BottomSection and TopSection.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Help.HelpManagerManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Help.HelpManagerManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Help.HelpManagerManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This replaces the shared empty wrapper that the object initializer set as Title.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Help Manager");
                // The simple search uses the basic all-words box with the Go button, while the
                // advanced search below uses a separate all-words box with the Search button.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Bottom-section fields are added in this order: page id, page title, then wiki
                // URL.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtPageId);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtPageTitle);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtUrlForWiki);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds only the advanced all-words box, separate from the
                // simple-search box assigned above.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }

        /// <summary>
        /// Builds the simple all-words search box, bound to the model's AllWords2Search criterion,
        /// with a label and an Enter-key trigger.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement() {
            if (_txtAllWords2Search == null) {
                // As in the widget, one empty wrapper is shared by HelpText and Title.
                StringValueWrapper txtAllWords2SearchNullableValue = new StringValueWrapper(string.Empty);
                // ValueNode is a delegate that looks the model node up again each time it is
                // called, while Value holds the node read at construction; MaxLength limits the
                // box to 80 characters.
                this._txtAllWords2Search = new MVCViewTextBox("Community.Help.HelpManagerManagementBulkAction.txtAllWords2Search") {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => base.Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = txtAllWords2SearchNullableValue,
                    Title = txtAllWords2SearchNullableValue,
                    Value = base.Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80,
                };
                // The node identifier set on the model node uses the same name as the text box's
                // Name and Id, and it carries the label text the label below displays.
                base.Model.SearchCriteria.Value.AllWords2Search.NodeId = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.AllWords2Search) {
                    Name = "txtAllWords2Search",
                    Label = new StringValueWrapper("...all these words"),
                };
                // The label's Text is read back from the NodeId just assigned. The cast is needed
                // because NodeId is read through the node, and it holds here because that value
                // was set to an MVCViewElementNodeIdentifier one statement earlier.
                MVCViewLabel AllWords2SearchLabel = new MVCViewLabel("Community.Help.HelpManagerManagementBulkAction.txtAllWords2Search") {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = ((MVCViewElementNodeIdentifier) base.Model.SearchCriteria.Value.AllWords2Search.NodeId).Label,
                };
                this._txtAllWords2Search.AssociatedLabel = AllWords2SearchLabel;
                // The box is also stored in ViewData under the same key as its Id and Name.
                base.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                // Pressing Enter in this box fires the trigger for the id GetId gives for
                // "btnGoButton". Only a name is passed, so the Go button does not have to be built
                // before this box.
                this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(base.GetId("btnGoButton")));
            }
        }
    }
}
