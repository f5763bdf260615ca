/*
 * Builds the search widget for the validation catalog management page and the text boxes it holds,
 * each created at most once because every initializer returns early when its field is already set.
 * The widget initializer calls the field initializers first and then wires the fields they create
 * into the widget's simple-search slot, its top section and its bottom section. The two "all
 * words" boxes write the same model node, so the order in which they run decides which identifier
 * that node keeps.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementModel>
    {
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement() {
			
			// The null check makes repeated calls no-ops, so callers may invoke this freely
			// without rebuilding or duplicating the bottom and top field lists.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null) {
				StringValueWrapper emptyString = new StringValueWrapper("");
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") {
					Controller = this
					,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget"
					,IsVisible = new DelegateValueWrapper<bool?>(()=> { return !Model.CustomSearchMode.Value.Value; })
					,ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1
					,HelpText = emptyString
					,Title = emptyString
				};
		
				// These calls must come before the assignments below, which read the fields they
				// create; run in this order, the simple box gets the node identifier first and the
				// advanced box overwrites it.
				InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializeNameElement();
				InitializeStateElement();
				InitializeCatalogVersionElement();
				InitializeCreateDateFromElement();
				InitializeCreateDateToElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				// Replaces the empty title given in the initializer; HelpText keeps the empty
				// wrapper.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Procedure Profile Validation Catalogs");

				// The simple-search pair is the single free-text box plus the Go button; the
				// advanced pair is the Search button with the toggle and collapse links.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
				// Bottom fields are added in this order, which is the order the list holds them:
				// name, state, catalog version, then the create-date range start and end.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtCatalogVersion);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateFrom);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateTo);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
				// The top section holds the advanced copy of the free-text box, not the simple
				// one, though both edit the same criteria value.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
			}
		}
		
		public virtual void InitializeAllWords2SearchElement() {
			
			if(_txtAllWords2Search == null) {
				StringValueWrapper emptyString = new StringValueWrapper("");
				
				// Value captures the criteria node as it is now, while ValueNode re-reads
				// Model.SearchCriteria on each call, so the latter reflects a replaced criteria
				// object.
				_txtAllWords2Search = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.txtAllWords2Search") {
					Controller = this
					,Id = "txtAllWords2Search"
					,Name = "txtAllWords2Search"
					,ValueNode = () => { return Model.SearchCriteria.Value.AllWords2Search; }
					,HelpText = emptyString
					,Title = emptyString
					,Value = Model.SearchCriteria.Value.AllWords2Search
					,MaxLength = 80
				};
				
				// The identifier ties the model node to the control name and label text, and the
				// label below reuses that same Label wrapper rather than a copy.
				MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) { 
					Name = "txtAllWords2Search", Label = new StringValueWrapper("...all these words") };
				Model.SearchCriteria.Value.AllWords2Search.NodeId = identifier;
				MVCViewLabel label = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.txtAllWords2Search") { Id = "AllWords2SearchLabel", Controller = this, Text = identifier.Label };
				_txtAllWords2Search.AssociatedLabel = label;
				// Storing under the control's Name lets views find the element by the same key
				// used for the form field.
				ViewData["txtAllWords2Search"] = _txtAllWords2Search;
				// Pressing Enter in this box fires the Go button, looked up by its id through
				// GetId, so the simple search submits without a click.
				_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
			}
		}

		/// <summary>
		/// Binds to the same AllWords2Search node as the simple box, so both controls edit one
		/// criteria value; this one gets no Enter-key trigger.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement() {
			
			if(_txtAllWords2SearchAdvanced == null) {
				StringValueWrapper emptyString = new StringValueWrapper("");
				
				_txtAllWords2SearchAdvanced = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.txtAllWords2SearchAdvanced") {
					Controller = this
					,Id = "txtAllWords2SearchAdvanced"
					,Name = "txtAllWords2SearchAdvanced"
					,ValueNode = () => { return Model.SearchCriteria.Value.AllWords2Search; }
					,HelpText = emptyString
					,Title = emptyString
					,Value = Model.SearchCriteria.Value.AllWords2Search
					,MaxLength = 80
				};
				
				MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) { 
					Name = "txtAllWords2SearchAdvanced", Label = new StringValueWrapper("...all these words") };
				// Overwrites the NodeId set by the simple box's initializer; after the widget
				// initializer runs, the node's identifier is named txtAllWords2SearchAdvanced.
				Model.SearchCriteria.Value.AllWords2Search.NodeId = identifier;
				MVCViewLabel label = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.txtAllWords2SearchAdvanced") { Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = identifier.Label };
				_txtAllWords2SearchAdvanced.AssociatedLabel = label;
				ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			}
		}

		/// <summary>
		/// Same pattern as the free-text boxes but bound to the Name criterion, with a
		/// 100-character limit instead of 80.
		/// </summary>
		public virtual void InitializeNameElement() {
			
			if(_txtName == null) {
				StringValueWrapper emptyString = new StringValueWrapper("");
				
				_txtName = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.txtName") {
					Controller = this
					,Id = "txtName"
					,Name = "txtName"
					,ValueNode = () => { return Model.SearchCriteria.Value.Name; }
					,HelpText = emptyString
					,Title = emptyString
					,Value = Model.SearchCriteria.Value.Name
					,MaxLength = 100
				};
				
				MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name) { 
					Name = "txtName", Label = new StringValueWrapper("Name") };
				Model.SearchCriteria.Value.Name.NodeId = identifier;
				MVCViewLabel label = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.txtName") { Id = "NameLabel", Controller = this, Text = identifier.Label };
				_txtName.AssociatedLabel = label;
				ViewData["txtName"] = _txtName;
			}
		}
	}
}
