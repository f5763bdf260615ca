/*
 * Builds, on first call, the middle row of the main table of a help-manager management page. The
 * structure is a row holding one cell, which holds a form table of six rows, the first of which
 * contains a search widget. Each Initialize method creates its element only while its backing
 * field is null, sets Controller, Id and ParentElement, and stores it in the field. It then calls
 * its children's initializers and adds their fields to its own collection, so repeated calls reuse
 * the existing tree. The search widget first has its text boxes, buttons and links built, then
 * wires them into its simple and advanced sections.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;

using AlneDex.Mvc.Community.Help.Models;

namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
	public abstract partial class HelpManagerManagementControllerGenerated : CommunityManagementControllerBase<HelpManagerManagementModel>
	{
		/// <summary>
		/// Root of this subtree: creates the middle row, parented to the main table field, and
		/// gives it a single cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			// The null guard makes the method idempotent; a second call neither rebuilds the row
			// nor adds a duplicate cell.
			if (_tblMainTableTrRowMiddle==null)
			{
				// The field is assigned before the child initializer runs, because the cell reads
				// this field as its ParentElement.
				_tblMainTableTrRowMiddle = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowMiddle", ParentElement = _tblMainTable };
				_tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				// Must run before the Add below, since Add reads the field this call fills.
				InitializeMainTableRowMiddleCell1Element();
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
			}
		}
		
		/// <summary>
		/// Creates the row's only cell and nests the form table inside it, following the same
		/// assign-then-initialize-children order.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1==null)
			{
				_tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1", ParentElement = _tblMainTableTrRowMiddle };
				_tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormElement();
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
			}
		}
		
		/// <summary>
		/// Builds the form table with CSS class Form.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblForm==null)
			{
				_tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", CssClass = "Form", ParentElement = _tblMainTableTrRowMiddleTdCell1 };
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The order of these Add calls sets the row order inside the form: widget row,
				// separator, title, search-friendly text, grid, separator.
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
		/// Creates the form's first row, whose single cell hosts the search widget.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow==null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}
		
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1==null)
			{
				// The cell uses CSS class SingleTD.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow };
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}
		
		/// <summary>
		/// Creates the search widget and connects it to controls it does not build itself, so every
		/// control initializer below must run before the property assignments.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget==null)
			{
				// One empty wrapper serves as both HelpText and Title at construction; Title is
				// replaced further down, so only HelpText keeps it.
				StringValueWrapper valueWrappedString_0 = new StringValueWrapper("");
				// IsVisible is a delegate, so the model's CustomSearchMode is read each time
				// visibility is evaluated, not once here. The widget shows only while that flag is
				// false.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Help.HelpManagerManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.CustomSearchMode.Value.Value; }), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, HelpText = valueWrappedString_0, Title = valueWrappedString_0 };
				// These calls fill the fields read by the assignments below; if a field were still
				// null, that assignment would store null.
				InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializePageIdElement();
				InitializePageTitleElement();
				InitializeUrlForWikiElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Help.HelpManagerManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Help.HelpManagerManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Help.HelpManagerManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				// Replaces the empty shared Title wrapper with the widget's heading text.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Help Manager");
				// Simple mode pairs the plain text box with the go button; advanced mode uses the
				// toggle link, the collapse link and the separate search button.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
				// Bottom-section fields are listed in this order: page id, page title, wiki URL.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtPageId);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtPageTitle);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtUrlForWiki);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
				// The advanced text box goes in the top section and is bound to the same model
				// value as the simple box.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
			}
		}
		
		/// <summary>
		/// Builds the simple-search text box bound to the model's AllWords2Search criterion, with
		/// its label and an Enter-key trigger.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			if (_txtAllWords2Search==null)
			{
				StringValueWrapper valueWrappedString_0 = new StringValueWrapper("");
				// ValueNode is a lambda that re-reads the model node when called, while Value
				// captures the node now. Input is limited to 80 characters.
				_txtAllWords2Search = new MVCViewTextBox("Community.Help.HelpManagerManagement.txtAllWords2Search") { Controller = this, Id = "txtAllWords2Search", Name = "txtAllWords2Search", ValueNode = () => { return Model.SearchCriteria.Value.AllWords2Search; }, HelpText = valueWrappedString_0, Title = valueWrappedString_0, Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80 };
				{
					MVCViewElementNodeIdentifier elementnodeLabel_0 = null;
					// The node identifier links the model node to this control's name and label;
					// the model node stores it as its NodeId.
					elementnodeLabel_0 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
					elementnodeLabel_0.Name = "txtAllWords2Search";
					Model.SearchCriteria.Value.AllWords2Search.NodeId = elementnodeLabel_0;
					elementnodeLabel_0.Label = new StringValueWrapper("...all these words");
					// The label's Text is the same wrapper object as the identifier's Label, so
					// both show the same text.
					MVCViewLabel label_0 = new MVCViewLabel("Community.Help.HelpManagerManagement.txtAllWords2Search") { Id = "AllWords2SearchLabel", Controller = this, Text = elementnodeLabel_0.Label };
					_txtAllWords2Search.AssociatedLabel = label_0;
					// Registers the control in ViewData under its name so the view can look it up.
					ViewData["txtAllWords2Search"] = _txtAllWords2Search;
				}
				// Pressing Enter in this box fires the element whose id GetId returns for
				// btnGoButton, the widget's simple search button; the advanced box gets no such
				// trigger.
				_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
			}
		}
		
		/// <summary>
		/// Builds the advanced-search text box, mirroring the simple one but under its own id, name
		/// and label.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			if (_txtAllWords2SearchAdvanced==null)
			{
				StringValueWrapper valueWrappedString_0 = new StringValueWrapper("");
				_txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Help.HelpManagerManagement.txtAllWords2SearchAdvanced") { Controller = this, Id = "txtAllWords2SearchAdvanced", Name = "txtAllWords2SearchAdvanced", ValueNode = () => { return Model.SearchCriteria.Value.AllWords2Search; }, HelpText = valueWrappedString_0, Title = valueWrappedString_0, Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80 };
				{
					MVCViewElementNodeIdentifier elementnodeLabel_0 = null;
					elementnodeLabel_0 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
					elementnodeLabel_0.Name = "txtAllWords2SearchAdvanced";
					// The model node keeps whichever identifier was assigned last; in the widget
					// initializer's call order this is the one, set after the simple box's.
					Model.SearchCriteria.Value.AllWords2Search.NodeId = elementnodeLabel_0;
					elementnodeLabel_0.Label = new StringValueWrapper("...all these words");
					MVCViewLabel label_0 = new MVCViewLabel("Community.Help.HelpManagerManagement.txtAllWords2SearchAdvanced") { Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = elementnodeLabel_0.Label };
					_txtAllWords2SearchAdvanced.AssociatedLabel = label_0;
					// Stored under the advanced name, so both text boxes are reachable in
					// ViewData.
					ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
				}
			}
		}
	}
}
