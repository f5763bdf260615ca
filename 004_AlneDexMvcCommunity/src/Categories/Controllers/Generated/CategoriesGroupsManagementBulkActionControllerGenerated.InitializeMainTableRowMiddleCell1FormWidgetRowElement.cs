/*
 * Lazily builds, on the first call of each method, one branch of the form's view tree: a table
 * row, the single cell inside it, the search widget inside that cell, and the text boxes the
 * widget uses. Each Initialize method returns at once if its backing field is already set.
 * Otherwise it creates the element, sets ParentElement from the parent's field, and calls the
 * child's initializer before adding the child to its collection, so control runs top-down. The
 * text boxes bind to nodes under Model.SearchCriteria and are also stored in ViewData under their
 * names, so later calls are idempotent.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Categories.Models;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
    public abstract partial class CategoriesGroupsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionModel>
    {
		/// <summary>
		/// Builds the row only while its field is null. ParentElement takes whatever
		/// _tblMainTableTrRowMiddleTdCell1TblForm holds at this moment, so that field must be built
		/// before this call for the link to be set.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
					{
						Controller = this,						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",						ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
					};
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The cell initializer must run before the Add below; otherwise the first build
				// would add a null field to Cells. On later calls the whole block is skipped, so
				// the row is never filled twice.
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
				}
			}

		/// <summary>
		/// On the path from the row initializer, the row field was assigned before this call, so
		/// ParentElement here points at a real row.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
					{
						Controller = this,						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",						CssClass = "SingleTD",						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
					};
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
				}
			}

		/// <summary>
		/// IsVisible is a delegate that is evaluated whenever it is read, not once at build time.
		/// The widget therefore follows the current Model.CustomSearchMode and shows only while
		/// that value is false.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				// The same empty wrapper object serves as both HelpText and Title. Title is
				// replaced further down, while HelpText keeps the empty one.
				var helpTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget("Community.Categories.CategoriesGroupsManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
					{
						Controller = this,						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",						IsVisible = new DelegateValueWrapper<bool?>(delegate () { return !Model.CustomSearchMode.Value.Value; }),						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,						HelpText = helpTextValueWrapper,						Title = helpTextValueWrapper
					};
				// These seven initializers fill the fields that the assignments below read, so
				// they must stay ahead of those lines. The order of the first two also decides
				// which box owns the shared model node's NodeId.
				InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializeNameElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Categories.CategoriesGroupsManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Categories.CategoriesGroupsManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				// This replaces the shared empty wrapper set in the object initializer, so the
				// widget title no longer shares an object with HelpText.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Categories Group");
				// Simple mode pairs the single box _txtAllWords2Search with the Go button.
				// Advanced mode shows _txtAllWords2SearchAdvanced in the top section and _txtName
				// in the bottom section, and submits them with the Search button.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
				}
			}

		/// <summary>
		/// Creates a text box bound to SearchCriteria.AllWords2Search and capped at 80 characters.
		/// ValueNode re-reads the node through a delegate, while Value captures the node reference
		/// at build time.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			if(_txtAllWords2Search == null)
			{
				var helpTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				_txtAllWords2Search =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Categories.CategoriesGroupsManagementBulkAction.txtAllWords2Search")
					{
						Controller = this,						Id = "txtAllWords2Search",						Name = "txtAllWords2Search",						ValueNode = delegate () { return this.Model.SearchCriteria.Value.AllWords2Search; },						HelpText = helpTextValueWrapper,						Title = helpTextValueWrapper,						Value = this.Model.SearchCriteria.Value.AllWords2Search,						MaxLength = 80
					};
				// The identifier ties the model node to this element's name. The label reuses the
				// identifier's Label wrapper, so both show the same text object.
				var nodeIdentiifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				nodeIdentiifier.Name = "txtAllWords2Search";
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeIdentiifier;
				nodeIdentiifier.Label = new StringValueWrapper("...all these words");
				var labelElement = 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Categories.CategoriesGroupsManagementBulkAction.txtAllWords2Search")
					{
						Id = "AllWords2SearchLabel",
						Controller = this,				 						Text = nodeIdentiifier.Label
					};
				_txtAllWords2Search.AssociatedLabel = labelElement;
				ViewData["txtAllWords2Search"] = _txtAllWords2Search;
			// Pressing Enter in this box fires the element whose id GetId returns for
			// "btnGoButton", so a simple search can be submitted from the keyboard.
			_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));

				}
			}

		/// <summary>
		/// This box binds to the same AllWords2Search node as the simple box. Typing in either one
		/// edits the same criterion.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			if(_txtAllWords2SearchAdvanced == null)
			{
				var helpTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				_txtAllWords2SearchAdvanced =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Categories.CategoriesGroupsManagementBulkAction.txtAllWords2SearchAdvanced")
					{
						Controller = this,						Id = "txtAllWords2SearchAdvanced",						Name = "txtAllWords2SearchAdvanced",						ValueNode = delegate () { return this.Model.SearchCriteria.Value.AllWords2Search; },						HelpText = helpTextValueWrapper,						Title = helpTextValueWrapper,						Value = this.Model.SearchCriteria.Value.AllWords2Search,						MaxLength = 80
					};
				var nodeIdentiifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				nodeIdentiifier.Name = "txtAllWords2SearchAdvanced";
				// This overwrites the NodeId set by the simple box's initializer. The widget calls
				// that initializer first and this one second, so once the widget is built the
				// node's identifier carries the name "txtAllWords2SearchAdvanced".
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeIdentiifier;
				nodeIdentiifier.Label = new StringValueWrapper("...all these words");
				var labelElement = 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Categories.CategoriesGroupsManagementBulkAction.txtAllWords2SearchAdvanced")
					{
						Id = "AllWords2SearchAdvancedLabel",
						Controller = this,				 						Text = nodeIdentiifier.Label
					};
				_txtAllWords2SearchAdvanced.AssociatedLabel = labelElement;
				ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
				}
			}

		/// <summary>
		/// Creates a text box bound to SearchCriteria.Name with a 100-character limit. The widget
		/// places it in its bottom section.
		/// </summary>
		public virtual void InitializeNameElement()
		{
			if(_txtName == null)
			{
				var helpTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				_txtName =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Categories.CategoriesGroupsManagementBulkAction.txtName")
					{
						Controller = this,						Id = "txtName",						Name = "txtName",						ValueNode = delegate () { return this.Model.SearchCriteria.Value.Name; },						HelpText = helpTextValueWrapper,						Title = helpTextValueWrapper,						Value = this.Model.SearchCriteria.Value.Name,						MaxLength = 100
					};
				var nodeIdentiifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Name);
				nodeIdentiifier.Name = "txtName";
				this.Model.SearchCriteria.Value.Name.NodeId = nodeIdentiifier;
				nodeIdentiifier.Label = new StringValueWrapper("Group Name");
				var labelElement = 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Categories.CategoriesGroupsManagement.txtName")
					{
						Id = "NameLabel",
						Controller = this,				 						Text = nodeIdentiifier.Label
					};
				_txtName.AssociatedLabel = labelElement;
				// The ViewData key matches the element's Name, so a view can look up the same
				// instance that the widget holds in BottomSectionFields.
				ViewData["txtName"] = _txtName;
				}
			}

				}
}
