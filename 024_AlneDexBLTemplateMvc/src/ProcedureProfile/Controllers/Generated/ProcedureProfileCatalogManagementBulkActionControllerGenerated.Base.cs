/*
 * Lazily builds the search widget for a procedure catalog bulk-action page and the text fields it
 * holds, binding each field to a node of the model's search criteria. The widget initializer
 * creates the widget, runs the field initializers in sequence, then places those fields into the
 * widget's simple-search, top-section and bottom-section slots. Each initializer does its work
 * only while its field is still null, so repeated calls reuse the element already built. Each
 * text-field initializer creates the box, attaches a labelled node identifier to the model node,
 * builds a label from that identifier, and publishes the box in ViewData under its name.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// ProcedureProfileCatalogManagementBulkActionController Controller base class
    /// </summary>
    public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementBulkActionModel>
    {

        #region Form Fields

        #endregion

        #region Views
        #endregion

        #region Variables
        #endregion

        /// <summary>
        /// Parent cell for the widget; its value at the moment the widget is constructed is what
        /// gets passed as ParentElement.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		/// <summary>
		/// This box and the next both bind to the same model node, AllWords2Search; one serves
		/// simple search, the other the advanced top section.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtName;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selState;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCatalogVersion;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDocumentsCatalogVersion;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbCreateDateFrom;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbCreateDateTo;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
        #region InitializeElements

        /// <summary>
        /// Builds the widget once, then fills its slots from the element fields, so those fields
        /// must be initialized before the slot assignments read them.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
		            if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
            	
				var hintValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
					HelpText = hintValue,
					Title = hintValue,
					
                  
                };
				
				// These calls must come before the slot assignments below, which read the fields
				// they set; each call does nothing if its element was already built.
				InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializeNameElement();
				InitializeStateElement();
				InitializeCatalogVersionElement();
				InitializeDocumentsCatalogVersionElement();
				InitializeCreateDateFromElement();
				InitializeCreateDateToElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();

				// Sentence codes key the localized texts. The title uses a key under the plain
				// catalog management page, while the bottom and top sections use bulk-action keys.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode  = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode  = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode  = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				// Replaces the empty hint given as Title at construction; HelpText keeps the empty
				// hint.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for Procedure Catalogs");
				// The simple-search slot gets the simple all-words box and the Go button; the
				// advanced slots get the Search button and the two links.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("And also have these fields:");
				// Bottom-section fields are added in this order, which is the order the widget
				// receives them.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtCatalogVersion);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDocumentsCatalogVersion);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateFrom);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateTo);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Find items that have...");
				// The top section holds the advanced all-words box, which edits the same model
				// node as the simple box in the simple-search slot.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
        public virtual void InitializeAllWords2SearchElement()
        {
            if (_txtAllWords2Search == null)
            {
                var hintValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                _txtAllWords2Search = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.txtAllWords2Search")
				{
					Controller = this, 
                    Id = "txtAllWords2Search",
					ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,               					
					HelpText = hintValue,
					Title=hintValue,
					Value = Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80,    
				    Name = "txtAllWords2Search"
                };
				
				// Stamps an identifier carrying the form name and label onto the shared model
				// node. Because the advanced initializer later stamps the same node, the widget
				// sequence leaves it named "txtAllWords2SearchAdvanced": simple runs first, then
				// advanced overwrites.
				Model.SearchCriteria.Value.AllWords2Search.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) { Name = "txtAllWords2Search", Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words") };
                _txtAllWords2Search.AssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.txtAllWords2Search")
					{
						Id="AllWords2SearchLabel",
						Controller=this,
						Text = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier)Model.SearchCriteria.Value.AllWords2Search.NodeId).Label,
						
					};
				
                // The ViewData key matches the element's Name, so the view finds the element by
                // the same string.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;



                // Pressing Enter in this box fires the Go button, which is referenced by id, not
                // by the _btnGoButton field; the widget sequence initializes that field only after
                // this box.
                _txtAllWords2Search.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
                

            }
        }
        /// <summary>
        /// Twin of the simple all-words box for the advanced top section; it binds the same node
        /// but adds no Enter-key trigger.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            if (_txtAllWords2SearchAdvanced == null)
            {
                var hintValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                _txtAllWords2SearchAdvanced = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.txtAllWords2SearchAdvanced")
				{
					Controller = this, 
                    Id = "txtAllWords2SearchAdvanced",
					ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,               					
					HelpText = hintValue,
					Title=hintValue,
					Value = Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80,    
				    Name = "txtAllWords2SearchAdvanced"
                };
				
				// Overwrites the identifier the simple initializer put on the same node, changing
				// its Name to this box's name while keeping the same label text.
				Model.SearchCriteria.Value.AllWords2Search.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) { Name = "txtAllWords2SearchAdvanced", Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words") };
                _txtAllWords2SearchAdvanced.AssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.txtAllWords2SearchAdvanced")
					{
						Id="AllWords2SearchAdvancedLabel",
						Controller=this,
						Text = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier)Model.SearchCriteria.Value.AllWords2Search.NodeId).Label,
						
					};
				
                // Published under its own key, so both all-words boxes are reachable from ViewData
                // even though they share one model node.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;

                

            }
        }
		/// <summary>
		/// Builds the Name filter shown in the widget's bottom section, bound to the Name node of
		/// the search criteria.
		/// </summary>
		public virtual void InitializeNameElement()
        {
            if (_txtName == null)
            {
                var hintValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                _txtName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.txtName")
				{
					Controller = this, 
                    Id = "txtName",
					ValueNode = () => Model.SearchCriteria.Value.Name,               					
					HelpText = hintValue,
					Title=hintValue,
					Value = Model.SearchCriteria.Value.Name,
					MaxLength = 100,    
				    Name = "txtName"
                };
				
				// Gives the Name node its identifier and the label "Name", which the label below
				// reads back.
				Model.SearchCriteria.Value.Name.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name) { Name = "txtName", Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name") };
                // This label's sentence code is under the plain catalog management page, unlike
                // the box's own bulk-action code.
                _txtName.AssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.txtName")
					{
						Id="NameLabel",
						Controller=this,
						Text = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier)Model.SearchCriteria.Value.Name.NodeId).Label,
						
					};
				
                // Stored under "txtName", the same string as the element's Name and Id.
                ViewData["txtName"] = _txtName;

                

            }
        }
        #endregion

    }

}
