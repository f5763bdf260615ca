/*
 * Lazily builds part of the contract notice management page's view tree: the form table in the
 * main table's middle cell, its widget row and single cell, the search widget in that cell, and
 * the simple and advanced keyword text boxes. Every initializer shown returns at once if its
 * backing field is already set; otherwise it creates the element, links it to its parent field and
 * controller, calls the initializers of its children and then adds the child fields to its own
 * collection. The child initializer must run before the matching Add, because the Add reads the
 * field that the initializer fills. The search widget initializer runs the initializers of all its
 * fields and then assigns those fields to its simple, top and bottom sections.
 */
using System;
using System.Web;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Parameters;
using Fenlalio.CommonLibrary.Collections;

using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Contracts;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Formatting;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configurators;

// Enhancement namespaces
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
	/// <summary>
	/// Manages ContractNotices.
	/// </summary>
	public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementModel> {
        #region Display resources
        /// <summary>
        /// Creates the form table with the "Form" CSS class. ParentElement is read from
        /// _tblMainTableTrRowMiddleTdCell1 at creation time, so that cell must already be
        /// initialized or the table keeps a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement() { // forceLocal==false
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null) { // Cache code branch 
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable() {
         Controller = this,
         Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
         CssClass = "Form",
         ParentElement = _tblMainTableTrRowMiddleTdCell1,
               ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };
                // The seven rows are added in this fixed order, which sets their order in
                // ChildElements: widget row, separator, spacer row, title, friendly search text,
                // grid, separator.
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                // If the row field was already set before this call, its initializer does nothing
                // and the existing instance is added here.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow);
                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            } // End of Cache code branch 
        } // End of internal
        #endregion
        #region Display resources
        /// <summary>
        /// Builds the row that holds the search widget. The row has exactly one cell, which is
        /// created by the call below.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement() { // forceLocal==false
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null) { // Cache code branch 
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow() {
         Controller = this,
         Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
         ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
               Cells = new MVCViewTableCellCollection(),
            };
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            } // End of Cache code branch 
        } // End of internal
        #endregion
        #region Display resources
        /// <summary>
        /// The single cell uses the "SingleTD" class and holds only the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element() { // forceLocal==false
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null) { // Cache code branch 
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell() {
         Controller = this,
         Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
         CssClass = "SingleTD",
         ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
               ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            } // End of Cache code branch 
        } // End of internal
        #endregion
        #region Display resources
        /// <summary>
        /// Builds the search widget, then creates every field it needs and attaches them to its
        /// sections. All the wiring after the initializer calls depends on those fields being
        /// non-null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement() { // forceLocal==false
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null) { // Cache code branch 
                var hintString = new StringValueWrapper(String.Empty);
                // The constructor receives the same sentence code that is later assigned to
                // BottomSectionTitleSentenceCode.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") {
         Controller = this,
         Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
         IsVisible = new DelegateValueWrapper<bool?>(()	=>
                     {
                        // The widget is shown only when CustomSearchMode holds false. The delegate
                        // defers the check until the wrapper is evaluated, so it reflects the
                        // model at that point rather than at construction.
                        return (! Model.CustomSearchMode.Value.Value); 
                     }),
         ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                  HelpText = hintString,
                  Title = hintString,
               };
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeReferenceElement();
                InitializeDescriptionElement();
                InitializeMainCategoryElement();
                InitializeCategorizationSystemCodeElement();
                InitializeRegionElement();
                InitializeRegulationElement();
                InitializeRequestStatusElement();
                InitializePublishDateFromElement();
                InitializePublishDateToElement();
                InitializeTendersDeadlineFromElement();
                InitializeTendersDeadlineToElement();
                InitializeOpenDateFromElement();
                InitializeOpenDateToElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                // Three sentence codes cover the widget title, the bottom-section title and the
                // top section. Each one extends the page's
                // "Community.Tendering.ContractNoticeManagement" prefix with the widget id.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Contract Notices");
                 // Simple mode uses the one-line keyword box together with the Go button. Advanced
                 // mode is toggled by the link and submitted by the separate Search button.
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                 // The bottom-section fields are appended in this order: reference, description,
                 // main category, categorization code, region, regulation, request status, then
                 // three From/To date pairs.
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtReference);
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpMainCategory);
                 // The categorization system code is a hidden field, yet it is still registered as
                 // a bottom-section field, so the widget treats it like the visible criteria.
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_hdnCategorizationSystemCode);
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtRegion);
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtRegulation);
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selRequestStatus);
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbPublishDateFrom);
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbPublishDateTo);
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbTendersDeadlineFrom);
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbTendersDeadlineTo);
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbOpenDateFrom);
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbOpenDateTo);
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                 // The top section holds only the advanced keyword box. It is bound to the same
                 // AllWords2Search model value as the simple box, so both boxes edit one
                 // criterion.
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            } // End of Cache code branch 
        } // End of internal
        #endregion
        #region Display resources
        /// <summary>
        /// Builds the simple-search keyword box, which is limited to 80 characters and bound to
        /// SearchCriteria.AllWords2Search.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement() { // forceLocal==false
            if (_txtAllWords2Search == null) { // Cache code branch 
                var hintString = new StringValueWrapper(String.Empty);
                _txtAllWords2Search = new MVCViewTextBox("Community.Tendering.ContractNoticeManagement.txtAllWords2Search") {
         Controller = this,
         Id = "txtAllWords2Search",
         Name = "txtAllWords2Search",
         ValueNode = ()	=>
                     {
                        // ValueNode returns the model node on each call, while Value below
                        // captures the node once at construction.
                        return Model.SearchCriteria.Value.AllWords2Search; 
                     },
                  HelpText = hintString,
                  Title = hintString,
                  Value = Model.SearchCriteria.Value.AllWords2Search,
                  MaxLength = 80,
               };
                var allWords2SearchNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) {Name="txtAllWords2Search"};
                Model.SearchCriteria.Value.AllWords2Search.NodeId = allWords2SearchNodeId;
                // The label text lives on the node identifier, and the MVCViewLabel on the next
                // line reuses that same wrapper as its Text.
                allWords2SearchNodeId.Label = new StringValueWrapper("...all these words");
                var fieldLabel = new MVCViewLabel("Community.Tendering.ContractNoticeManagement.txtAllWords2Search") { Id = "AllWords2SearchLabel", Controller = this, Text = allWords2SearchNodeId.Label};
                _txtAllWords2Search.AssociatedLabel = fieldLabel;
                // Registering the box in ViewData under its id lets the view look it up by name.
                ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                // Pressing Enter in this box triggers the element whose id GetId returns for
                // "btnGoButton", so the simple search submits without a click.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            } // End of Cache code branch 
        } // End of internal
        #endregion
        #region Display resources
        /// <summary>
        /// Builds the advanced-search counterpart of the keyword box. It reads the same model value
        /// with the same 80-character limit, but has its own id, name and label id, and no
        /// Enter-key trigger.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement() { // forceLocal==false
            if (_txtAllWords2SearchAdvanced == null) { // Cache code branch 
                var hintString = new StringValueWrapper(String.Empty);
                _txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Tendering.ContractNoticeManagement.txtAllWords2SearchAdvanced") {
         Controller = this,
         Id = "txtAllWords2SearchAdvanced",
         Name = "txtAllWords2SearchAdvanced",
         ValueNode = ()	=>
                     {
                        return Model.SearchCriteria.Value.AllWords2Search; 
                     },
                  HelpText = hintString,
                  Title = hintString,
                  Value = Model.SearchCriteria.Value.AllWords2Search,
                  MaxLength = 80,
               };
                // This overwrites the NodeId that InitializeAllWords2SearchElement set on the
                // shared node, replacing the name "txtAllWords2Search" with
                // "txtAllWords2SearchAdvanced".
                var allWords2SearchNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) {Name="txtAllWords2SearchAdvanced"};
                Model.SearchCriteria.Value.AllWords2Search.NodeId = allWords2SearchNodeId;
                allWords2SearchNodeId.Label = new StringValueWrapper("...all these words");
                var fieldLabel = new MVCViewLabel("Community.Tendering.ContractNoticeManagement.txtAllWords2SearchAdvanced") { Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = allWords2SearchNodeId.Label};
                _txtAllWords2SearchAdvanced.AssociatedLabel = fieldLabel;
                // The advanced box gets its own ViewData key, so both boxes can be looked up
                // independently even though they share one model value.
                ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
            } // End of Cache code branch 
        } // End of internal
        #endregion
	} // Controller class
} // Namespace
