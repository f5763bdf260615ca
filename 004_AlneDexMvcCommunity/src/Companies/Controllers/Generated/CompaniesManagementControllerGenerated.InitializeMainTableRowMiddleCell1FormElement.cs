/*
 * Builds, on first use, the form table in the middle cell of the companies management main table,
 * and the search widget in that table's first row. Each Initialize method creates its element only
 * while its backing field is null, sets the element's parent from the field one level up, and then
 * calls its children's initializers and adds them. Control runs top-down: form table, widget row,
 * widget cell, search widget, then the widget's text boxes, fields, buttons and links. The text
 * boxes read and register themselves on the shared Model.SearchCriteria, and ViewData receives
 * each text box under its Id.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enumerations;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.Community.Companies.Models;


    /// <summary>
    /// <para>Title: AlneDex.Mvc.Community.Companies.Controllers.Generated.CompaniesManagementControllerGenerated</para>
    /// </summary>
    public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<CompaniesManagementModel> 
    {
        /// <summary>
        /// Entry point for the form table; a second call does nothing because the null check skips
        /// the whole body once the field is set.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                // The table field is assigned before any child initializer runs, so each child's
                // ParentElement can read this table from the field.
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = (@"Form" ?? string.Empty),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1 };
                // The order of the Add calls below sets the row order: widget row, first
                // separator, title row, search friendly text, grid row, second separator.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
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
        /// Builds the single-cell row that holds the search widget; like every initializer here it
        /// is idempotent through its null guard.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The cell collection must exist before the Add below, and the row field must
                // already be assigned so the cell picks it up as its parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        /// <summary>
        /// Creates the cell that hosts the search widget and gives it the SingleTD style.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = (@"SingleTD" ?? string.Empty),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                };
                // Same pattern as the row: collection first, then the child initializer, then the
                // add, so the widget's ParentElement is this cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // One wrapper instance is shared by HelpText and Title; Title is replaced further
                // down with the real heading, HelpText keeps it.
                var emptyText = new StringValueWrapper("");
                // IsVisible is a delegate, so Model.CustomSearchMode is read each time visibility
                // is evaluated rather than once here; while custom search mode is true the widget
                // is hidden.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget((@"Community.Companies.CompaniesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection" ?? string.Empty))
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => !Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = emptyText,
                    Title = emptyText
                };
                // These calls populate the fields that the assignments from the sentence codes
                // onward read, so they must run first or the widget would receive whatever the
                // fields held before.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeCreateDateFromElement();
                InitializeCreateDateToElement();
                InitializeCountryElement();
                InitializeVATElement();
                InitializeCreationTypeElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                // Sentence codes for the title, bottom section and top section follow one naming
                // scheme; the bottom-section code is the same string passed to the constructor.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = (@"Community.Companies.CompaniesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget" ?? string.Empty);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = (@"Community.Companies.CompaniesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection" ?? string.Empty);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = (@"Community.Companies.CompaniesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection" ?? string.Empty);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = (new StringValueWrapper(@"Search for Company"));
                // Simple mode is wired from the plain text box and the Go button; the advanced
                // toggle link, collapse link and Search button drive the expanded form.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = (new StringValueWrapper(@"And also have these fields:"));
                // Fields are added in this order, so the bottom section lists create date from,
                // create date to, country, VAT, then creation type.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateFrom);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateTo);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selCountry);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtVAT);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selCreationType);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = (new StringValueWrapper(@"Find items that have..."));
                // The top section holds only the advanced text box, which is bound to the same
                // AllWords2Search criterion as the simple box, so both edit one value.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }

        /// <summary>
        /// Creates the simple search text box and its label, links it to the AllWords2Search
        /// criterion, and registers it in ViewData.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            if (_txtAllWords2Search == null)
            {
                var emptyText = new StringValueWrapper("");
                // ValueNode is a lambda that re-reads the criterion from the model whenever it is
                // called, while Value is taken once, here; input is limited to 80 characters.
                _txtAllWords2Search = new MVCViewTextBox((@"Community.Companies.CompaniesManagement.txtAllWords2Search" ?? string.Empty))
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = emptyText,
                    Title = emptyText,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };
                
                // The identifier wraps the criterion, is named after the text box, and is then
                // stored back on the criterion, so the model node points to this element.
                var allWords2SearchNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                allWords2SearchNodeId.Name = "txtAllWords2Search";
                Model.SearchCriteria.Value.AllWords2Search.NodeId = allWords2SearchNodeId;
                // The label is built from the identifier's Label wrapper itself, so the node and
                // the visible label share one text object.
                allWords2SearchNodeId.Label = new StringValueWrapper("...all these words");
                MVCViewLabel allWords2SearchLabel = new MVCViewLabel((@"Community.Companies.CompaniesManagement.txtAllWords2Search" ?? string.Empty))
                {
                    Id = $"AllWords2SearchLabel",
                    Controller = this,
                    Text = allWords2SearchNodeId.Label,
                };
                _txtAllWords2Search.AssociatedLabel = allWords2SearchLabel;
                // The ViewData key matches the element Id, letting the view fetch the box by that
                // name.
                ViewData[@"txtAllWords2Search"] = _txtAllWords2Search;          
                // Pressing Enter in this box fires the Go button, found through
                // GetId("btnGoButton"); the advanced box below gets no such trigger.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger( GetId("btnGoButton")));                
            }
            
        }

        /// <summary>
        /// Builds the advanced-search copy of the all-words box; it differs from the simple box
        /// only in Id, Name, label Id and sentence code.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            if (_txtAllWords2SearchAdvanced == null)
            {
                var emptyText = new StringValueWrapper("");
                _txtAllWords2SearchAdvanced = new MVCViewTextBox((@"Community.Companies.CompaniesManagement.txtAllWords2SearchAdvanced" ?? string.Empty))
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = emptyText,
                    Title = emptyText,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };
                
                // The criterion's NodeId is overwritten, so the initializer that runs last wins:
                // from the search widget, the simple box runs first and this one second, leaving
                // NodeId named txtAllWords2SearchAdvanced when both are built fresh.
                var allWords2SearchNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                allWords2SearchNodeId.Name = "txtAllWords2SearchAdvanced";
                Model.SearchCriteria.Value.AllWords2Search.NodeId = allWords2SearchNodeId;
                allWords2SearchNodeId.Label = new StringValueWrapper("...all these words");
                MVCViewLabel allWords2SearchLabel = new MVCViewLabel((@"Community.Companies.CompaniesManagement.txtAllWords2SearchAdvanced" ?? string.Empty))
                {
                    Id = $"AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = allWords2SearchNodeId.Label,
                };
                _txtAllWords2SearchAdvanced.AssociatedLabel = allWords2SearchLabel;
                // Registered under its own Id, next to the simple box's entry, so the view can
                // reach either of the two boxes.
                ViewData[@"txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
            
        }
    }
}
