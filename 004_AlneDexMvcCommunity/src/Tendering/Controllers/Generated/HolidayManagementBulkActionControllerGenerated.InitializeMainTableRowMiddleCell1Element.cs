/*
 * Builds, on first use, the branch of a page's view-element tree that sits in the middle cell of
 * the main table: a form table whose seven rows hold a page title, a holiday search widget,
 * separators, a title, search-friendly text and a grid. Each initializer creates its element only
 * while the backing field is null. It sets the controller, an Id and the parent, creates an empty
 * child or cell collection, calls each child's initializer and adds that child's field. All state
 * is the controller's element fields, so a parent must call a child's initializer before adding
 * that child's field. Building must go top-down from the cell so that each parent already exists
 * when its children record it.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Data;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Widgets;
    using Fenlalio.CommonLibrary.MvcBase.Widgets.Pager;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Helper;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.Modals;
    using Fenlalio.CommonLibrary.MvcLib.Process;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.CommonBusiness.Enums;
    using AlneDex.CommonBusiness.Mvc.Attributes;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.CommonBusiness.Mvc.Filters;
    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;
    
    public abstract partial class HolidayManagementBulkActionControllerGenerated: CommunityManagementControllerBase<HolidayManagementBulkActionModel>
    {
        /// <summary>
        /// Initializes the main table row middle cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            // The null guard makes repeat calls do nothing and keeps the same element object; a
            // new tree is only built if the field is null again.
            if (this._tblMainTableTrRowMiddleTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell();
                this._tblMainTableTrRowMiddleTdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1";
                // _tblMainTableTrRowMiddle is only read here. If it is still null when this runs,
                // the cell's ParentElement stays null, because the guard stops any later call from
                // setting it again.
                this._tblMainTableTrRowMiddleTdCell1.ParentElement = this._tblMainTableTrRowMiddle;
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The form initializer must run before the Add below, since it is what fills
                // _tblMainTableTrRowMiddleTdCell1TblForm; without it a null entry would be added.
                this.InitializeMainTableRowMiddleCell1FormElement();
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
        /// <summary>
        /// Initializes the main table row MiddleCell1Form element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            // If this is called on its own before the cell exists, the form is built with a null
            // ParentElement. A later InitializeMainTableRowMiddleCell1Element call then reuses
            // this form unchanged, because of this guard.
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable();
                this._tblMainTableTrRowMiddleTdCell1TblForm.Controller = this;
                // Ids are the parent's Id plus an underscore and a local part, e.g.
                // "tblMainTable_trRowMiddle_tdCell1" + "_tblForm".
                this._tblMainTableTrRowMiddleTdCell1TblForm.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm";
                this._tblMainTableTrRowMiddleTdCell1TblForm.CssClass = "Form";
                this._tblMainTableTrRowMiddleTdCell1TblForm.ParentElement = this._tblMainTableTrRowMiddleTdCell1;
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The Add calls fix the row order in ChildElements: page title at index 0, widget
                // row 1, first separator 2, title row 3, search-friendly text 4, grid row 5 and
                // second separator 6.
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
        /// Initializes the main table row MiddleCell1Form PageTitleRow element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                // Rows keep their children in Cells, a cell collection, while tables and cells use
                // ChildElements.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                // This row holds a single cell, which holds the page title span.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }
        /// <summary>
        /// Initializes the main table row MiddleCell1Form PageTitleRow Cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
                // The cell gets a fresh child list before the span initializer runs, so the Add
                // below always has a collection to add to.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
        /// <summary>
        /// Initializes the main table row MiddleCell1Form PageTitleRow Cell1 Element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.CssClass = "PageTitle";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
                // Help text, tooltip and text all come from placeholder lookups keyed by "Title".
                // The text lookup is also given the span itself.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.HelpText = this.InitializePerspectivePlaceholderHelpText("Title");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Title = this.InitializePerspectivePlaceholderToolTip("Title");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = this.InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                this.InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
        /// <summary>
        /// Initializes the main table row MiddleCell1Form WidgetRow element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                // Like the page title row, this row holds one cell, and that cell wraps the search
                // widget.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
        /// <summary>
        /// Initializes the main table row MiddleCell1Form WidgetRow Cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
                // The "SingleTD" class marks the one cell that spans the widget row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.CssClass = "SingleTD";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
        /// <summary>
        /// Initializes the main table row MiddleCell1Form WidgetRow Cell1 SearchWidget element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            // The widget is built only once. On that first pass it wires controls that its own
            // helper initializers create in the same pass.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // HelpText and Title start with this one empty wrapper. Title is replaced later in
                // this block with "Search for Holidays", so only HelpText stays empty.
                StringValueWrapper helpText = new StringValueWrapper("");
                // The constructor gets the same sentence code that is later set as
                // BottomSectionTitleSentenceCode.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Tendering.HolidayManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                // Visibility is a lambda, so it reads Model.CustomSearchMode each time it is
                // evaluated, not once at build time. The widget shows when that flag is false and
                // hides when it is true. Both nested Value reads need a value, so a null inner
                // bool throws when the lambda runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.HelpText = helpText;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = helpText;
                // These initializers must run before the assignments below. They create the text
                // boxes, buttons, links and date fields whose fields the widget then stores; if
                // one were left out, that slot would receive null.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializePublicHolidayIdElement();
                this.InitializeNameElement();
                this.InitializeCountryCodeElement();
                this.InitializePublisDateToElement();
                this.InitializeModificationDateFromElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Tendering.HolidayManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Tendering.HolidayManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Tendering.HolidayManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Holidays");
                // Simple mode uses the plain all-words box and the Go button. Advanced mode uses a
                // separate all-words box, placed in the top section, and the Search button.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                // The advanced-search link and the collapse link are the two controls that the
                // widget stores for switching between simple and advanced search.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // The bottom section gets five fields in this order: holiday id, name, country
                // code and two date boxes.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtPublicHolidayId);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtName);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selCountryCode);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbPublisDateTo);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbModificationDateFrom);
                // The top section gets a single field, the advanced copy of the all-words search
                // box.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }
        /// <summary>
        /// Initializes the AllWords2Search element.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // The box is created once and then reused, along with its label and its ViewData
            // entry.
            if (this._txtAllWords2Search == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                // The constructor gets a sentence code that uses the same page prefix as the
                // widget's codes.
                this._txtAllWords2Search = new MVCViewTextBox("Community.Tendering.HolidayManagementBulkAction.txtAllWords2Search");
                this._txtAllWords2Search.Controller = this;
                this._txtAllWords2Search.Id = "txtAllWords2Search";
                this._txtAllWords2Search.Name = "txtAllWords2Search";
                // ValueNode is a lambda that reads SearchCriteria afresh each time it is called,
                // while Value below is assigned once from the same node during building.
                this._txtAllWords2Search.ValueNode = () => Model.SearchCriteria.Value.AllWords2Search;
                this._txtAllWords2Search.HelpText = helpText;
                this._txtAllWords2Search.Title = helpText;
                this._txtAllWords2Search.Value = Model.SearchCriteria.Value.AllWords2Search;
                // Input is capped at 80 characters.
                this._txtAllWords2Search.MaxLength = 80;
                MVCViewElementNodeIdentifier identifier;
                // The identifier wraps the search-criteria node and is stored on that node as
                // NodeId. This ties the model value to the name "txtAllWords2Search", which is
                // also the box's Id and Name.
                identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                identifier.Name = "txtAllWords2Search";
                Model.SearchCriteria.Value.AllWords2Search.NodeId = identifier;
                identifier.Label = new StringValueWrapper("...all these words");
                // The label is built with the same sentence code as the text box but gets its own
                // Id, "AllWords2SearchLabel".
                MVCViewLabel _lblAssociatedLabel = new MVCViewLabel("Community.Tendering.HolidayManagementBulkAction.txtAllWords2Search");
                _lblAssociatedLabel.Id = "AllWords2SearchLabel";
                _lblAssociatedLabel.Controller = this;
                // The label's text comes from the identifier's Label, so both carry "...all these
                // words".
                _lblAssociatedLabel.Text = identifier.Label;
                this._txtAllWords2Search.AssociatedLabel = _lblAssociatedLabel;
                // Storing the box in ViewData under its Id lets a view look it up by
                // "txtAllWords2Search".
                this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                // Pressing Enter in this box fires a trigger that targets the Id that GetId
                // returns for "btnGoButton". That is the same Go button the widget uses as its
                // simple search button.
                this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }
    }
}
