/*
 * Lazily builds the award search widget that sits in a form cell of the main table, along with
 * three of its text boxes. The widget method creates the widget once and stores it in its field.
 * It then calls the element initializers in a fixed order, so the text boxes, buttons, links and
 * date fields exist before they are wired into the widget's simple search, top section and bottom
 * section. Each text box initializer also runs only while its field is null. It binds the box to a
 * node of Model.SearchCriteria, ties a label to that node through a node identifier, and publishes
 * the box in ViewData under its Id.
 */
using System.Web.Mvc;
using System.IO;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Enums;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Enums;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TableElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// <para>Title: AwardManagementControllerGenerated</para>
    /// <para>Description: Controller base class for AwardManagement MVC view</para>
    /// FileMode: GeneratedRegion
    /// </summary>
    public abstract partial class AwardManagementControllerGenerated : BusinessLineManagementControllerBase<AwardManagementModel>
    {
        /// <summary>
        ///     <para>FileMode: GeneratedRegion</para>
        /// </summary>
		public virtual  void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()  
		{          
			// The null check turns repeated calls into no-ops, so the widget and every element
			// wired below are built at most once per controller instance.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null) 
			{
				// One empty wrapper is shared by HelpText and Title; Title is replaced further
				// down with the real heading.
				StringValueWrapper emptyString = new StringValueWrapper("");  

				// The local deliberately shares the field's name, which is why the field is always
				// reached through this. IsVisible is a delegate, so the model's custom search flag
				// is read when visibility is evaluated rather than now; the widget shows only
				// while custom search mode is off. ParentElement copies the parent cell field as
				// it currently is.
				var _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("BusinessLine.Tendering.AwardManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") 
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", 
					IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value), 
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, 
					HelpText = emptyString, 
					Title = emptyString
				};
	
				// The field is set before the child initializers run, so a re-entrant call from
				// any of them would hit the null check and return instead of building a second
				// widget.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

				// These calls must precede the wiring below, which reads their fields; skipping
				// one would assign or add null. The simple and advanced word boxes share one model
				// node and each overwrites its NodeId, so because the advanced box runs second,
				// the node keeps the identifier named txtAllWords2SearchAdvanced.
				this.InitializeAllWords2SearchElement();
				this.InitializeAllWords2SearchAdvancedElement();
				this.InitializeUniqueIdentifierElement();
				this.InitializeBuyerDossierUniqueIdentifierElement();
				this.InitializeRequestUniqueIdentifierElement();
				this.InitializeCreateDateFromElement();
				this.InitializeCreateDateToElement();
				this.InitializeGoButtonElement();
				this.InitializeSearchButtonElement();
				this.InitializeCollapseFieldsElement();
				this.InitializeAdvancedSearchElement();


				// The sentence codes and section titles are set only after all children exist,
				// alongside the wiring.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget"; 
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.Tendering.AwardManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection"; 
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.Tendering.AwardManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection"; 
				// This overwrites the empty title given at construction.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Awards"); 
				// Simple search pairs the plain word box with the Go button, while advanced search
				// uses its own word box and the Search button.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search; 
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton; 
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch; 
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields; 
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton; 
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:"); 
				// The bottom section gets five fields, listed in the order of these Add calls:
				// three identifier boxes, then the from and to creation dates.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtUniqueIdentifier); 
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtBuyerDossierUniqueIdentifier); 
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtRequestUniqueIdentifier); 
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbCreateDateFrom); 
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbCreateDateTo); 
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have..."); 
				// The top section holds only the advanced word box, which edits the same criterion
				// as the simple search field.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced); 
			}
		}

        /// <summary>
        ///     <para>FileMode: GeneratedRegion</para>
        /// </summary>
		public virtual  void InitializeAllWords2SearchElement()  
		{
			// This uses the same lazy pattern: the box is built only while its field is null.
			if (_txtAllWords2Search == null) 
			{			
 				StringValueWrapper emptyString = new StringValueWrapper("");  				
				// ValueNode is a delegate that resolves the criterion node when invoked, while
				// Value takes the node reference now. Input is capped at 80 characters.
				var txtAllWords2Search = new MVCViewTextBox("BusinessLine.Tendering.AwardManagement.txtAllWords2Search") 
				{ 
					Controller = this, 
					Id = "txtAllWords2Search", 
					Name = "txtAllWords2Search", 
					ValueNode = () => Model.SearchCriteria.Value.AllWords2Search, 
					HelpText = emptyString, 
					Title = emptyString, 
					Value = Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80 					
				};
	
				this._txtAllWords2Search = txtAllWords2Search;
				


				// The identifier is built from the node and then stored back on it as NodeId,
				// linking node and element both ways.
				var nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search); 
				nodeId.Name = "txtAllWords2Search"; 
				Model.SearchCriteria.Value.AllWords2Search.NodeId=nodeId; 
				nodeId.Label = new StringValueWrapper("...all these words"); 
				// The label reuses the identifier's Label wrapper instance, so both show the same
				// text object.
				var lblLabel = new MVCViewLabel("BusinessLine.Tendering.AwardManagement.txtAllWords2Search") { Id = "AllWords2SearchLabel", Controller = this, Text =  nodeId.Label}; 
				this._txtAllWords2Search.AssociatedLabel = lblLabel;
			

				// Pressing Enter in this box fires the form's Enter trigger, aimed at the id that
				// GetId yields for the Go button. The advanced word box registers no such trigger.
				this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger( GetId("btnGoButton"))); 

				// The ViewData key equals the element Id, so views can look the box up by that
				// name.
				ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
			}
		}

        /// <summary>
        ///     <para>FileMode: GeneratedRegion</para>
        /// </summary>
		public virtual  void InitializeAllWords2SearchAdvancedElement()  
		{
			// Same lazy guard; calling this again after the first build changes nothing.
			if (_txtAllWords2SearchAdvanced == null) 
			{			
 				StringValueWrapper emptyString = new StringValueWrapper("");  				
				var txtAllWords2SearchAdvanced = new MVCViewTextBox("BusinessLine.Tendering.AwardManagement.txtAllWords2SearchAdvanced") 
				{ 
					Controller = this, 
					Id = "txtAllWords2SearchAdvanced", 
					Name = "txtAllWords2SearchAdvanced", 
					ValueNode = () => Model.SearchCriteria.Value.AllWords2Search, 
					HelpText = emptyString, 
					Title = emptyString, 
					Value = Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80 					
				};
	
				this._txtAllWords2SearchAdvanced = txtAllWords2SearchAdvanced;
				

				var nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search); 
				nodeId.Name = "txtAllWords2SearchAdvanced"; 
				// When the simple box was initialized first, this replaces its NodeId on the
				// shared node with this identifier.
				Model.SearchCriteria.Value.AllWords2Search.NodeId=nodeId; 
				nodeId.Label = new StringValueWrapper("...all these words"); 
				var lblLabel = new MVCViewLabel("BusinessLine.Tendering.AwardManagement.txtAllWords2SearchAdvanced") { Id = "AllWords2SearchAdvancedLabel", Controller = this, Text =  nodeId.Label}; 
				this._txtAllWords2SearchAdvanced.AssociatedLabel = lblLabel;
			

				// The box is stored under its own key, separate from the simple box, even though
				// both point at the same model node.
				ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
			}
		}

        /// <summary>
        ///     <para>FileMode: GeneratedRegion</para>
        /// </summary>
		public virtual  void InitializeUniqueIdentifierElement()  
		{
			// Same lazy guard as the other element initializers.
			if (_txtUniqueIdentifier == null) 
			{			
 				StringValueWrapper emptyString = new StringValueWrapper("");  				
				var txtUniqueIdentifier = new MVCViewTextBox("BusinessLine.Tendering.AwardManagement.txtUniqueIdentifier") 
				{ 
					Controller = this, 
					Id = "txtUniqueIdentifier", 
					Name = "txtUniqueIdentifier", 
					ValueNode = () => Model.SearchCriteria.Value.UniqueIdentifier, 
					HelpText = emptyString, 
					Title = emptyString, 
					Value = Model.SearchCriteria.Value.UniqueIdentifier,
					MaxLength = 100 					
				};
	
				this._txtUniqueIdentifier = txtUniqueIdentifier;
				

				var nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.UniqueIdentifier); 
				nodeId.Name = "txtUniqueIdentifier"; 
				// As with the word boxes, the node's NodeId now points at this identifier, named
				// after the text box.
				Model.SearchCriteria.Value.UniqueIdentifier.NodeId=nodeId; 
				nodeId.Label = new StringValueWrapper("Award Unique Identifier"); 
				var lblLabel = new MVCViewLabel("BusinessLine.Tendering.AwardManagementBulkAction.txtUniqueIdentifier") { Id = "UniqueIdentifierLabel", Controller = this, Text =  nodeId.Label}; 
				this._txtUniqueIdentifier.AssociatedLabel = lblLabel;
			

				// The box is published under its Id so the view can fetch it from ViewData.
				ViewData["txtUniqueIdentifier"] = this._txtUniqueIdentifier;
			}
		}
	}
}
