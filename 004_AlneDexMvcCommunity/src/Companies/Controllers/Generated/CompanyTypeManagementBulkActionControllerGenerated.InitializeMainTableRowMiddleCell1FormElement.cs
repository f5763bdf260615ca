/*
 * Builds the form table inside the middle cell of the main table, one element per method, creating
 * each element only when its backing field is still null. Each method creates its element with an
 * Id that spells out its path, links it to its parent field, then calls its children's
 * initializers and adds the resulting fields to its own collection, so the order of those calls is
 * the order the children are listed in. The search widget method first creates every field and
 * button it needs, then places them into simple, top and bottom search sections. All elements live
 * in fields shared across the partial class, and a parent's field must be assigned before its
 * children are created because each child reads it as ParentElement.
 */
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using AlneDex.Mvc.Community.Companies.Models;


namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementBulkActionModel>
    {
        
		/// <summary>
		/// Reads _tblMainTableTrRowMiddleTdCell1 as ParentElement, so that cell should already be
		/// initialized; the null check makes a second call do nothing instead of adding the rows
		/// again.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", CssClass = "Form", ParentElement = _tblMainTableTrRowMiddleTdCell1 };
				// The collection must exist before the Add calls below, which would otherwise fail
				// on a null collection.
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Each initializer sets the field that the following Add reads, so the pairs must
				// stay in this order. If a row was already built earlier, its initializer skips
				// and the existing row is added. The sequence fixes the row order: page title,
				// search widget, separator, title, search text, grid, separator.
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

        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
			{
				// Rows hold their cells in Cells rather than ChildElements, so the row gets an
				// MVCViewTableCellCollection.
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
				
				InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
			}
		}

        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow };
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
			}
		}

        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
			{
				// The help text, tooltip and displayed text all come from the same "Title"
				// placeholder key. The span is passed as an argument after it is constructed, so
				// it has to exist before Text is assigned.
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle", CssClass = "PageTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1, HelpText = InitializePerspectivePlaceholderHelpText("Title"), Title = InitializePerspectivePlaceholderToolTip("Title") };
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
				InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
			}
		}

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
				
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				// The single cell of the widget row gets the "SingleTD" class and holds only the
				// search widget.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow };
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				// One empty wrapper is shared by HelpText and Title. Title is replaced with its
				// own wrapper further down, so only HelpText keeps this empty one.
				StringValueWrapper valueWrapper_AlneDex_Mvc_Community_Companies_Controllers_Generated_CompanyTypeManagementBulkActionControllerGenerated1 = new StringValueWrapper("");
				
				// IsVisible is a delegate, so CustomSearchMode is read each time visibility is
				// checked rather than once here. The widget shows only while custom search mode is
				// off: true hides it, false shows it.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.CustomSearchMode.Value.Value; }), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, HelpText = valueWrapper_AlneDex_Mvc_Community_Companies_Controllers_Generated_CompanyTypeManagementBulkActionControllerGenerated1, Title = valueWrapper_AlneDex_Mvc_Community_Companies_Controllers_Generated_CompanyTypeManagementBulkActionControllerGenerated1};
				// These calls must run before the assignments below, because those assignments
				// copy fields such as _txtAllWords2Search and _btnGoButton into the widget. If an
				// initializer were removed, the widget would receive a null field.
				InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializeReferenceElement();
				InitializeNameElement();
				InitializeDescriptionElement();
				InitializeCompanyTypeProfileElement();
				InitializeStateElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Company Types");
				// The simple search pairs the single all-words box with the Go button. The
				// advanced search uses the top and bottom section fields with the Search button,
				// and the two links switch between the two modes.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
				// The order of these Add calls is the order in which the bottom section lists its
				// filter fields.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtReference);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtCompanyTypeProfile);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
				// The advanced top section gets its own all-words box, separate from the
				// simple-search box set above.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
			}
		}
		
		public virtual void InitializeAllWords2SearchElement()
		{
			if (_txtAllWords2Search == null)
			{
				// As in the widget, a single empty wrapper serves as both help text and tooltip
				// for the box.
				StringValueWrapper valueWrapper_AlneDex_Mvc_Community_Companies_Controllers_Generated_CompanyTypeManagementBulkActionControllerGenerated1 = new StringValueWrapper("");
				
				// ValueNode is a lambda, so it re-reads the model node each time it is called,
				// while Value holds the node taken at this moment. MaxLength limits the input to
				// 80 characters.
				_txtAllWords2Search = new MVCViewTextBox("Community.Companies.CompanyTypeManagementBulkAction.txtAllWords2Search") { Controller = this, Id = "txtAllWords2Search", Name = "txtAllWords2Search", ValueNode = () => Model.SearchCriteria.Value.AllWords2Search, Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80, HelpText = valueWrapper_AlneDex_Mvc_Community_Companies_Controllers_Generated_CompanyTypeManagementBulkActionControllerGenerated1, Title = valueWrapper_AlneDex_Mvc_Community_Companies_Controllers_Generated_CompanyTypeManagementBulkActionControllerGenerated1};
				// The identifier is created from the model node and stored back on it as NodeId,
				// linking the node to the element name "txtAllWords2Search".
				var keyValueNodeId_AllWords2Search = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) { Name = "txtAllWords2Search" };
				Model.SearchCriteria.Value.AllWords2Search.NodeId = keyValueNodeId_AllWords2Search;
				// The label wrapper is stored on the node identifier, and the visible label below
				// reuses the same wrapper, so both show the same text.
				keyValueNodeId_AllWords2Search.Label = new StringValueWrapper("...all these words");
				var _AllWords2SearchLabel = new MVCViewLabel("Community.Companies.CompanyTypeManagementBulkAction.txtAllWords2Search") { Id = "AllWords2SearchLabel", Controller = this, Text = keyValueNodeId_AllWords2Search.Label };
				_txtAllWords2Search.AssociatedLabel = _AllWords2SearchLabel;
				// Storing the box under its Id in ViewData lets the view look it up by that key.
				ViewData["txtAllWords2Search"] = _txtAllWords2Search;
				// Pressing Enter in this box fires a trigger aimed at the Go button, found by the
				// Id that GetId returns for "btnGoButton", so Enter runs the simple search.
				_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
			}
		}
	}
}
