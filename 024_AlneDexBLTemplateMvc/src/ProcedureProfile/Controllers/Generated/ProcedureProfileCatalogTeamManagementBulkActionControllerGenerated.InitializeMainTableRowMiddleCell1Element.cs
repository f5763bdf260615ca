/*
 * Builds, on demand, the middle cell of the main table's middle row, the form table inside that
 * cell, and two of that table's rows: the page title and the team search widget. Each method
 * creates its element only while its backing field is null. It assigns the field first, then gives
 * the element an empty child collection, calls the child's initializer and appends that child's
 * field. A repeat call therefore leaves the tree and its collections unchanged. The fields are
 * shared state across the partial class, and a child reads its parent's field as ParentElement, so
 * the parent's field has to be assigned before the child initializer runs.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements; 
    using Fenlalio.CommonLibrary.MvcLib.Expressions; 
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Common; 
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;   
    
    public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementBulkActionModel>
    {
		
		/// <summary>
        /// Automatically generated function that Initializes the element TblMainTableTrRowMiddleTdCell1.
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			// The null guard makes this method idempotent: the cell, its collection and its single
			// child are built once per controller instance, and later calls return without
			// appending the form table a second time.
			if (_tblMainTableTrRowMiddleTdCell1 == null)
			 {
				// The field is assigned before InitializeMainTableRowMiddleCell1FormElement runs
				// because that method reads it as the form table's ParentElement; the cell's own
				// parent is whatever the row field holds at this moment.
				this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1" ,
					ParentElement = _tblMainTableTrRowMiddle
				};
				
				// The collection must exist before the Add below, since the child is appended to
				// it right after its initializer returns.
				_tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The call must precede the Add so that the form table field is non-null when it
				// is appended.
				InitializeMainTableRowMiddleCell1FormElement(); 
				
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
			}
		}
		
		/// <summary>
        /// Automatically generated function that Initializes the element TblForm.
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			// Like the cell above, the form table is created once; its seven rows are only
			// appended inside this guard, so they are never added twice.
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			 {
				this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null) {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm" ,
					CssClass = "Form",
					ParentElement = _tblMainTableTrRowMiddleTdCell1
				};
				
				// Each child initializer below is called before its field is added, and the rows
				// land in the collection in this order: page title, widget row, first separator,
				// title row, search friendly text, grid row, second separator.
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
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
		
		/// <summary>
        /// Automatically generated function that Initializes the element TblFormTrPageTitleRow.
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
		{
			// The page title row holds exactly one cell, built and added only on the first call.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
			 {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow(null) {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow" ,
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				
				// Rows keep children in a Cells collection of table cells, not in ChildElements as
				// cells and tables do.
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element(); 
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
			}
		}
		
		/// <summary>
        /// Automatically generated function that Initializes the element TblFormTrPageTitleRowTdCell1.
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
		{
			// The cell exists only to hold the page title span, so its collection ends up with one
			// element.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
			 {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1" ,
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow
				};
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement(); 
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
			}
		}
		
		/// <summary>
        /// Automatically generated function that Initializes the element TblFormTrPageTitleRowTdCell1PageTitle.
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
		{
			// The span's help text, tooltip and text are all resolved through the "Title"
			// perspective placeholder.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
			 {
				// HelpText and Title are set from the placeholder calls while the object
				// initializer runs, so both are fixed at creation time.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan(null) {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle" ,
					CssClass = "PageTitle",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
					HelpText = InitializePerspectivePlaceholderHelpText("Title"),
					Title = InitializePerspectivePlaceholderToolTip("Title")
				};
				
				// The text lookup receives the span itself as its second argument, which requires
				// the field to be assigned beforehand.
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
				InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
			}
		}
		
		/// <summary>
        /// Automatically generated function that Initializes the element TblFormTrWidgetRow.
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			// The widget row also holds a single cell, which in turn carries the search widget.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			 {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null) {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow" ,
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element(); 
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}
		
		/// <summary>
        /// Automatically generated function that Initializes the element TblFormTrWidgetRowTdCell1.
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			// The cell takes the "SingleTD" CSS class and wraps only the search widget.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			 {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1" ,
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
				};
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement(); 
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}
		
		/// <summary>
        /// Automatically generated function that Initializes the element TblFormTrWidgetRowTdCell1SearchWidget.
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			// The widget and its sub-elements are wired only when the field is null, so the
			// section field lists below are filled once.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			 {
				// The help text and title start as one shared wrapper instance; Title is replaced
				// by its own wrapper further down, and HelpText keeps the original.
				var helpTextWrapper = new StringValueWrapper("");var titleWrapper = helpTextWrapper;this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget" ,
					IsVisible = new DelegateValueWrapper<bool?>(() => { return !this.Model.CustomSearchMode.Value.Value; }) ,
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
					HelpText = helpTextWrapper,
					Title = titleWrapper
				};
				
				// These initializers must run before the assignments below, which read the
				// resulting fields; a field that was still null would be stored or added as null.
				InitializeAllWords2SearchElement(); 
				InitializeAllWords2SearchAdvancedElement(); 
				InitializeNameElement(); 
				InitializeDescriptionElement(); 
				InitializeStateElement(); 
				InitializeOriginSideElement(); 
				InitializeTeamDefaultElement(); 
				InitializeGoButtonElement(); 
				InitializeSearchButtonElement(); 
				InitializeCollapseFieldsElement(); 
				InitializeAdvancedSearchElement(); 
				// The sentence codes name the title, bottom section and top section; the simple
				// search field is the all-words text box, while the advanced variant goes to the
				// top section.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Team");_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
				// The Go button pairs with the simple search field, and the Search button is used
				// for the advanced search.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
				// The advanced search link and the collapse fields link both come from the
				// initializers called just above.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
				// The bottom section collects these five inputs in order: name, description,
				// state, origin side and team default.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selOriginSide);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_rdbgTeamDefault);
				// The top section title is a fixed string wrapper, like the bottom section title.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
				// The top section has one field, the advanced all-words text box.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
			}
		}
		
    }

}
