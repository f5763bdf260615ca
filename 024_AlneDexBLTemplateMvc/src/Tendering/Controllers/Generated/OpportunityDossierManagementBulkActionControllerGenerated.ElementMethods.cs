/*
 * Builds, on demand, the middle-cell part of a bulk-action page's view tree: a form table whose
 * rows hold a page title span, a search widget, separators, a title row, friendly search text and
 * a grid row. Each Initialize method first checks its backing field and returns if it is already
 * set, so repeat calls do nothing and keep the first element built. A parent method creates its
 * element, stores it in its field, gives it an empty child collection, then calls each child
 * initializer and adds that child's field to the collection. Children read their ParentElement
 * from the parent's field, so the parent's field must be set before the child initializer runs,
 * and calling a child initializer on its own first leaves that child with a null parent for good.
 * The search widget method also wires fields and buttons, built by other initializers, into the
 * widget's simple, top and bottom sections.
 */
using Fenlalio.CommonLibrary.Cache;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase< OpportunityDossierManagementBulkActionModel >
    {

		#region Element Methods

		// Initialize Element Initializations
		// Initialize MainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
		{
			// Guard that makes this initializer idempotent: once the span exists, later calls from
			// the cell initializer or elsewhere return without rebuilding it.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle != null) return;
			// ParentElement is read from the cell field at this moment; if the cell has not been
			// initialized yet, the span keeps a null parent even after the cell is built later,
			// because the guard above stops any rebuild.
			var _element = new MVCViewSpan(null)
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
				CssClass = "PageTitle",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
			    HelpText = InitializePerspectivePlaceholderHelpText("Title"),
			    Title = InitializePerspectivePlaceholderToolTip("Title"),
			};
			
			// The span is stored before its text is resolved because the placeholder call receives
			// the span itself as an argument.
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = _element;
			// Text comes from the perspective placeholder named "Title", the same key used above
			// for the help text and tooltip.
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue ("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
			InitializePerspectivePlaceholderValue ("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
		}

		// Initialize MainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 != null) return;
			var _element = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow,
			};
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = _element;
			// The collection is created before the child initializer runs so the Add below has a
			// target; if the span already existed, the guard in its initializer returns and the
			// existing span is added here.
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
		}

		// Initialize MainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow != null) return;
			var _element = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
			};
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = _element;
			// Rows hold cells in a Cells collection rather than ChildElements; the single title
			// cell is added after its initializer has set its field.
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
			InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
		}

		// Initialize MainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 != null) return;
			var _element = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
				CssClass = "SingleTD",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
			};
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = _element;
			// Same pattern as the title cell: create the collection, build the search widget, then
			// add the widget's field as the only child.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
		}

		// Initialize MainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget != null) return;
			// One empty wrapper is shared by HelpText and Title; Title is later replaced with its
			// own wrapper, so only HelpText keeps this empty value.
			var _emptyValue = new StringValueWrapper ("");
			var _element = new MVCViewSearchWidget ("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
			{
			    Controller = this,
			    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
			    IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)(!Model.CustomSearchMode.Value.Value)),
			    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
			    HelpText = _emptyValue,
			    Title = _emptyValue,
			};
			
			// The widget is stored before the field and button initializers run; the assignments
			// below read those elements back from their fields, so each initializer must have set
			// its field by the time it returns.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = _element;
			InitializeAllWords2SearchElement();
			InitializeAllWords2SearchAdvancedElement();
			InitializeUniqueIdentifierElement();
			InitializeReferenceElement();
			InitializeNameElement();
			InitializeDescriptionElement();
			InitializeProcedureProfileLabelElement();
			InitializeManagingAuthorityCompanyNameElement();
			InitializeLocationElement();
			InitializeReplySubmissionDeadlineFromElement();
			InitializeReplySubmissionDeadlineToElement();
			InitializeCreateDateFromElement();
			InitializeCreateDateToElement();
			InitializeBaseStateElement();
			InitializeGoButtonElement();
			InitializeSearchButtonElement();
			InitializeCollapseFieldsElement();
			InitializeAdvancedSearchElement();
			// The title, bottom-section and top-section sentence codes share one prefix plus the
			// element id and a section suffix; the bottom-section code matches the one passed to
			// the constructor.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
			// This overwrites the shared empty Title wrapper with a fixed English title, so Title
			// no longer shares its value with HelpText.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper ("Search for Opportunities ");
			// The simple search path uses _txtAllWords2Search with the go button, while the
			// advanced path uses _btnSearchButton and the separate _txtAllWords2SearchAdvanced
			// field added to the top section below.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper ("And also have these fields:");
			// BottomSectionFields is never assigned in this method, so the widget must already
			// provide the collection; the twelve fields go in the order written, with each date
			// range given as a From field followed by its To field.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add (_txtUniqueIdentifier);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add (_txtReference);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add (_txtName);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add (_txtDescription);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add (_txtProcedureProfileLabel);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add (_txtManagingAuthorityCompanyName);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add (_txtLocation);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add (_dtmbReplySubmissionDeadlineFrom);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add (_dtmbReplySubmissionDeadlineTo);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add (_dtmbCreateDateFrom);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add (_dtmbCreateDateTo);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add (_selBaseState);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper ("Find items that have...");
			// Only one field goes in the top section: the advanced all-words box, which is a
			// different element from the simple search field wired above.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add (_txtAllWords2SearchAdvanced);
		}

		// Initialize MainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			// Same guarded pattern as the title row; the row's one cell in turn builds the search
			// widget, so the first call here builds the whole widget subtree.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow != null) return;
			var _element = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
			};
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = _element;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
		}

		// Initialize MainTable_trRowMiddle_tdCell1_tblForm
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			// Root of this subtree: calling it once builds every row beneath it through the
			// chained initializers, and its ParentElement is read from the middle cell's field,
			// which must already be set.
			if (_tblMainTableTrRowMiddleTdCell1TblForm != null) return;
			var _element = new MVCViewTable(null)
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
				CssClass = "Form",
				ParentElement = _tblMainTableTrRowMiddleTdCell1,
			};
			
			_tblMainTableTrRowMiddleTdCell1TblForm = _element;
			// The form takes its rows through ChildElements in a fixed order: title, search
			// widget, first separator, title row, friendly text, grid, second separator;
			// reordering the pairs below changes that order.
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Each initializer is called right before the Add that reads its field, so the field
			// is set by the time it is added; if the calls and Adds were split apart, a null could
			// be added.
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
			// The second separator closes the form, and it is the last of the seven rows added.
			InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
		}
		#endregion

    }
}
