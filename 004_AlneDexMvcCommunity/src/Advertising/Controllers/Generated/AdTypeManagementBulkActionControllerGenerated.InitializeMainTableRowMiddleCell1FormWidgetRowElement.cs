/*
 * Builds, once and on demand, the view elements for one table row of the ad type bulk action form:
 * a row, its single cell, a search widget in that cell, and the text boxes the widget uses. Each
 * Initialize method creates its element only while the backing field is null, then runs the
 * initializer of each child and attaches the result, so calling the row method builds the whole
 * subtree and repeat calls change nothing. The search widget initializer runs its child
 * initializers first, then wires the fields they filled into its simple, top and bottom sections.
 * Each text box binds to a node of Model.SearchCriteria, stamps that node with a node identifier,
 * gets a label sharing that identifier's text, and is stored in ViewData under its own id.
 */
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Behaviors;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Cells;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Providers;
using AlneDex.Mvc.Community.Advertising.Controllers;
using System;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdTypeManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementBulkActionModel>
	{
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			// The null guard makes repeat calls no-ops, so an existing row keeps its cells and the
			// cell is never added twice.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
					Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection(),
				};

				// The row field is assigned before this call, and the cell reads it as its
				// ParentElement, so swapping these steps would give the cell a null parent.
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			// The row field is read during construction, so this method expects the row
			// initializer to have assigned it already.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
				};

				// The widget is built before it is added, so the collection never receives a null
				// field on the first pass.
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				// One empty wrapper serves as both HelpText and Title here; Title is replaced
				// further down, so only HelpText keeps this empty value.
				var help = new StringValueWrapper("");

				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget("Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
					IsVisible = new DelegateValueWrapper<Boolean?>(() => !Model.CustomSearchMode.Value.Value),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
					HelpText = help,
					Title = help,
				};

				// These calls fill the fields that the assignments below read, so they must run
				// first or the widget would be wired to null fields.
				InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializeNameElement();
				InitializeFormatElement();
				InitializeDisplayTextOnlyElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				// Replaces the shared empty wrapper set at construction with the visible title
				// text.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Types");
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");

				// The name box, the format selector and the radio group are added to the lower
				// section in this order.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selFormat);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_rdbgDisplayTextOnly);

				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
				// The top section holds the advanced copy of the all-words box, while the simple
				// search field above holds the plain copy, and both edit the same model node.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
			}
		}

		public virtual void InitializeAllWords2SearchElement()
		{
			if (_txtAllWords2Search == null)
			{
				var help = new StringValueWrapper("");

				// ValueNode is a lambda that re-reads the model each time it runs, while Value
				// holds the node read once at this point.
				_txtAllWords2Search = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Advertising.AdTypeManagementBulkAction.txtAllWords2Search")
				{
					Controller = this,
					Id = "txtAllWords2Search",
					Name = "txtAllWords2Search",
					ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
					HelpText = help,
					Title = help,
					Value = Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80,
				};

				// The identifier wraps the same model node and carries the name and label text
				// used to refer to it.
				var nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search)
				{
					Name = "txtAllWords2Search",
					Label = new StringValueWrapper("...all these words"),
				};
				// Writing NodeId links the model node back to this box; the advanced initializer
				// writes the same node, so the later call wins.
				Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeId;

				// The label shares the identifier's Label wrapper rather than a copy of its text.
				var label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Advertising.AdTypeManagementBulkAction.txtAllWords2Search")
				{
					Id = "AllWords2SearchLabel",
					Controller = this,
					Text = nodeId.Label,
				};

				_txtAllWords2Search.AssociatedLabel = label;
				// The ViewData key equals the element's Id, so views can look the box up by that
				// id.
				this.ViewData["txtAllWords2Search"] = _txtAllWords2Search;
				// Only the simple box gets this trigger; it is built from the id GetId returns for
				// btnGoButton, tying Enter key presses here to that button.
				_txtAllWords2Search.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
			}
		}

		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			if (_txtAllWords2SearchAdvanced == null)
			{
				var help = new StringValueWrapper("");

				// This box has the same length limit and model node as the simple box but its own
				// id, name and label.
				_txtAllWords2SearchAdvanced = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Advertising.AdTypeManagementBulkAction.txtAllWords2SearchAdvanced")
				{
					Controller = this,
					Id = "txtAllWords2SearchAdvanced",
					Name = "txtAllWords2SearchAdvanced",
					ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
					HelpText = help,
					Title = help,
					Value = Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80,
				};

				var nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search)
				{
					Name = "txtAllWords2SearchAdvanced",
					Label = new StringValueWrapper("...all these words"),
				};
				// Because the search widget runs this initializer after the simple one, the shared
				// node ends with an identifier named txtAllWords2SearchAdvanced.
				Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeId;

				var label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Advertising.AdTypeManagementBulkAction.txtAllWords2SearchAdvanced")
				{
					Id = "AllWords2SearchAdvancedLabel",
					Controller = this,
					Text = nodeId.Label,
				};

				_txtAllWords2SearchAdvanced.AssociatedLabel = label;
				// Unlike the simple box, no Enter key trigger is attached here.
				this.ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			}
		}

		public virtual void InitializeNameElement()
		{
			if (_txtName == null)
			{
				var help = new StringValueWrapper("");

				// The name box allows 100 characters, against 80 for the all-words boxes.
				_txtName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Advertising.AdTypeManagementBulkAction.txtName")
				{
					Controller = this,
					Id = "txtName",
					Name = "txtName",
					ValueNode = () => Model.SearchCriteria.Value.Name,
					HelpText = help,
					Title = help,
					Value = Model.SearchCriteria.Value.Name,
					MaxLength = 100,
				};

				var nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name)
				{
					Name = "txtName",
					Label = new StringValueWrapper("Name"),
				};
				// The Name node now points back to this box through its identifier.
				Model.SearchCriteria.Value.Name.NodeId = nodeId;

				var label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Advertising.AdTypeManagementBulkAction.txtName")
				{
					Id = "NameLabel",
					Controller = this,
					Text = nodeId.Label,
				};

				_txtName.AssociatedLabel = label;
				this.ViewData["txtName"] = _txtName;
			}
		}
	}
}
