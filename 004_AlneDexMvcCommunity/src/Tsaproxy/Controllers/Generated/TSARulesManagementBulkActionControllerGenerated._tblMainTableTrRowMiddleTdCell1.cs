/*
 * Builds, once per controller instance, the form table inside the page's middle cell. The table
 * holds a page title, a search widget bound to the model's search criteria, separators, a title
 * row, a friendly-text row and a grid row. Each Initialize method creates its element only while
 * its field is still null and sets the element's parent. It then calls the initializer of each
 * child and adds that child's field to its own collection. Because the Add reads the field right
 * after its initializer has run, a parent always calls the child initializer first. Fields are
 * protected and methods virtual, so a derived class can swap any element.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Filters;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Tsaproxy.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	#region Controller
	public abstract partial class TSARulesManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSARulesManagementBulkActionModel>
	{
		#region Element Definitions
		/// <summary>
		/// Parent of the form table. Its value is read when
		/// InitializeMainTableRowMiddleCell1FormElement runs, so it should be set before that call.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		/// <summary>
		/// _txtAllWords2Search is the simple-search box and _txtAllWords2SearchAdvanced fills the
		/// widget's top section. Name, provider and event id fill its bottom section.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
		protected MVCViewTextBox _txtName;
		protected MVCViewTextBox _txtProvider;
		protected MVCViewTextBox _txtEventUniqueId;
		/// <summary>
		/// _btnGoButton becomes the widget's simple-search button and _btnSearchButton its
		/// advanced-search button.
		/// </summary>
		protected MVCViewButton _btnGoButton;
		protected MVCViewButton _btnSearchButton;
		protected MVCViewLink _lnkCollapseFields;
		protected MVCViewLink _lnkAdvancedSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		#endregion

		#region Element Initialization
		/// <summary>
		/// The order of the Add calls below is the order of the rows in the table: title, widget,
		/// separator, title row, friendly text, grid, separator. A second call does nothing because
		/// the table field is no longer null.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			// If a derived class has already assigned the table, this guard also skips building
			// every row below, so that class must supply the rows itself.
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", 
					CssClass = "Form", 
					ParentElement = _tblMainTableTrRowMiddleTdCell1,
				};
				// The collection is created before any row is built so that each Add below has a
				// target.
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// pageTitleRow
				InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
				// The initializer has to run first, because this Add reads the field it sets.
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);

				// widgetRow
				InitializeMainTableRowMiddleCell1FormWidgetRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);

				// formSeparator1
				InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);

				// titleRow
				InitializeMainTableRowMiddleCell1FormTitleRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);

				// SearchFriendlyText
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);

				// gridRow
				InitializeMainTableRowMiddleCell1FormGridRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);

				// formSeparator2
				InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
			}
		}
		/// <summary>
		/// Builds a row with a single cell that holds the page-title span. It is guarded by null in
		/// the same way as the table.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow", 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
				// Rows keep their cells in Cells, not ChildElements, so a cell is added through
				// this collection.
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();

				// cell1
				InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
			}
		}
		/// <summary>
		/// The cell's parent is the title row field, so the row must exist before this runs, as it
		/// does when the row's initializer calls it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1", 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow,
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// PageTitle
				InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
			}
		}
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan(null)
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle", 
					CssClass = "PageTitle", 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
					HelpText = InitializePerspectivePlaceholderHelpText("Title"), 
					Title = InitializePerspectivePlaceholderToolTip("Title"), 
				};
				// Help text, tooltip and text are all looked up under the key "Title". The value
				// lookup also receives the span itself.
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
				InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
			}
		}
		/// <summary>
		/// Same pattern as the title row: one row, one cell, and the cell holds the search widget.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();

				// cell1
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				// The cell gets the CSS class SingleTD, and its parent is the widget row built
				// just before it.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", 
					CssClass = "SingleTD", 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// SearchWidget
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				// One empty wrapper serves as both help text and title at first. Title is replaced
				// further down by the literal heading, while HelpText keeps the empty wrapper.
				StringValueWrapper sValueWrapper = new StringValueWrapper("");
				// The local copy of this is captured by the visibility delegate. Visibility is
				// therefore worked out each time the delegate runs, from the current
				// Model.CustomSearchMode, and not when the widget is built. CustomSearchMode.Value
				// must hold a bool at that moment or the cast throws. For example, true hides the
				// widget and false shows it.
				TSARulesManagementBulkActionControllerGenerated This = this;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", 
					IsVisible = new DelegateValueWrapper<bool?>(delegate() { return !(bool)This.Model.CustomSearchMode.Value; }), 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
					HelpText = sValueWrapper,
					Title = sValueWrapper,
				};
				// These calls set the field of each control that the widget slots below are filled
				// from. If they ran after the assignments, the slots would get whatever the fields
				// held before, which could be null.
				InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializeNameElement();
				InitializeProviderElement();
				InitializeEventUniqueIdElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();
				// All three sentence codes start with the same page and element prefix. The
				// bottom-section code is the same string that was passed to the widget's
				// constructor.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				// This replaces the shared empty title wrapper with a fixed English heading.
				// HelpText still points at the empty one.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper(@"Search for time stamping rules");
				// The simple search pairs the all-words box with the Go button, while the advanced
				// search uses the Search button together with the section fields.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper(@"And also have these fields:");
				// Bottom-section fields appear in the order they are added: name, provider, then
				// event id.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtProvider);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtEventUniqueId);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper(@"Find items that have...");
				// The top section holds only the advanced all-words box. The simple box is used
				// only through SimpleSearchField.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
			}
		}
		/// <summary>
		/// Builds the simple-search box and binds it to SearchCriteria.Value.AllWords2Search.
		/// Model.SearchCriteria.Value must therefore be non-null when this runs, since several
		/// lines here read through it.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			if (_txtAllWords2Search == null)
			{
				StringValueWrapper sValueWrapper = new StringValueWrapper("");
				TSARulesManagementBulkActionControllerGenerated This = this;
				// ValueNode re-reads the model node on every call. Value holds whatever the node
				// was at construction, so the two can differ if the criteria object is replaced
				// later.
				_txtAllWords2Search = new MVCViewTextBox("Community.Tsaproxy.TSARulesManagementBulkAction.txtAllWords2Search")
				{
					Controller = this,
					Id = "txtAllWords2Search", 
					Name = "txtAllWords2Search", 
					ValueNode = delegate() { return This.Model.SearchCriteria.Value.AllWords2Search; },
					HelpText = sValueWrapper,
					Title = sValueWrapper,
					Value = This.Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80,
				};
				// The identifier wraps the model node, takes the box's name, and is stored back on
				// the node as NodeId. This links the model value to the text box name
				// txtAllWords2Search.
				MVCViewElementNodeIdentifier tempNodeId = null;
				tempNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
				tempNodeId.Name = "txtAllWords2Search";
				Model.SearchCriteria.Value.AllWords2Search.NodeId = tempNodeId;
				// The label below reuses this same wrapper as its Text, so the node's label and
				// the visible label share one object.
				tempNodeId.Label = new StringValueWrapper(@"...all these words");
				// label
				MVCViewLabel label = new MVCViewLabel("Community.Tsaproxy.TSARulesManagementBulkAction.txtAllWords2Search")
				{
					Id = "AllWords2SearchLabel", 
					Controller = this, 
					Text = tempNodeId.Label, 
				};
				// The label's sentence code is the same string the text box was created with.
				_txtAllWords2Search.AssociatedLabel = label;
				// The box is published to the view under the same key as its Id and Name.
				ViewData["txtAllWords2Search"] = _txtAllWords2Search;
				// Pressing Enter in the box triggers the element whose id GetId returns for
				// btnGoButton. The id is looked up by name, so this line does not depend on
				// _btnGoButton having been built first.
				_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
			}
		}
		#endregion
	}
	#endregion
}
