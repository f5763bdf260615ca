/*
 * Builds the reply search widget for the bulk-action page once, along with the text boxes for its
 * free-text and reply ID fields. The widget method creates the widget, then calls each field and
 * control initializer. It then assigns the resulting backing fields to the widget's simple-search
 * slots and to its top and bottom advanced sections, so those calls must run before the
 * assignments that read the fields. Each initializer checks its backing field for null, so calling
 * it again reuses the existing element. Each text box binds to a member of Model.SearchCriteria,
 * registers a node identifier on that member, takes its label text from the node, and is published
 * in ViewData under its id.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering;

using System;using System.Collections.Generic;using System.Drawing;using System.Linq;using System.Web;using System.Web.Mvc;using System.Xml;using System.Xml.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Collections;using Fenlalio.CommonLibrary.Common;using Fenlalio.CommonLibrary.Common.Exceptions;using Fenlalio.CommonLibrary.DocumentsManager;using Fenlalio.CommonLibrary.EntitiesBase;using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;using Fenlalio.CommonLibrary.MvcLib.Controllers;using Fenlalio.CommonLibrary.MvcLib.Expressions;using Fenlalio.CommonLibrary.MvcLib.Models;using Fenlalio.CommonLibrary.MvcLib.TreeModel;using Fenlalio.CommonLibrary.MvcLib.ViewElements;using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;using Fenlalio.CommonLibrary.MvcLib.ViewElements.Documents;using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filtering;using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sorting;using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.ReferenceData.Mvc;using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementBulkActionModel>
	{
		/// <summary>
		/// Creates the search widget, fills its fields through the initializers below and arranges
		/// them into the widget's sections; it needs Model.SearchCriteria, Model.CustomSearchMode
		/// and the parent cell field to be available.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			// Only the first call builds anything; once the widget field is set, later calls
			// change neither the widget nor its fields.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			
			{

                // One empty wrapper object serves as both HelpText and Title here; Title is
                // replaced further down, so only HelpText keeps this empty value.
                StringValueWrapper helpText = new StringValueWrapper("");
				// The constructor receives the key that is later stored as
				// BottomSectionTitleSentenceCode, while TitleSentenceCode gets the same key
				// without the BottomSection suffix.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection"){
Controller = this,
Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
HelpText = helpText,Title = helpText
};

// These calls must stay ahead of the assignments below, because those assignments read the backing
// fields these calls fill in; the simple free-text box is created before the advanced one, which
// decides which node the shared criteria member keeps.
InitializeAllWords2SearchElement();
InitializeAllWords2SearchAdvancedElement();
InitializeUniqueIdentifierElement();
InitializeReplyReferenceElement();
InitializeNameElement();
InitializeRequestUniqueIdentifierElement();
InitializeCreateDateFromElement();
InitializeCreateDateToElement();
InitializeRequestNameElement();
InitializeOpportunityTypeElement();
InitializeReplySubmissionDeadlineFromElement();
InitializeReplySubmissionDeadlineToElement();
InitializeReplyTypeElement();
InitializeBuyerCompanyElement();
InitializeSubmissionDateFromElement();
InitializeSubmissionDateToElement();
InitializeBaseStateElement();
InitializeGoButtonElement();
InitializeSearchButtonElement();
InitializeCollapseFieldsElement();
InitializeAdvancedSearchElement();

// The three sentence codes share one key prefix and differ only in their suffix: none for the
// title, BottomSection and TopSection for the sections.
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.Tendering.ProcedureReplyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.Tendering.ProcedureReplyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.Tendering.ProcedureReplyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
// Assigning a new wrapper replaces the empty one shared with HelpText, so the title becomes this
// fixed text and the help text stays empty.
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Replies"); 

// The simple search is made of the free-text box and the Go button, which is also the button that
// the box's Enter-key trigger targets.
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
// The bottom section receives fifteen fields: every field initialized above except the two
// free-text boxes, the two buttons and the two links.
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtUniqueIdentifier);
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtReplyReference);
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtRequestUniqueIdentifier);
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateFrom);
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateTo);
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtRequestName);
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtOpportunityType);
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbReplySubmissionDeadlineFrom);
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbReplySubmissionDeadlineTo);
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selReplyType);
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtBuyerCompany);
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbSubmissionDateFrom);
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbSubmissionDateTo);
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selBaseState);
// The top section's only field is the advanced free-text box, which binds to the same
// AllWords2Search value as the simple-search box.
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);

			}
}
/// <summary>
		/// Searches for all the words used for the search on procedure reply level (SearchCriteria)
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			// Builds the simple-search free-text box, capped at 80 characters, and is skipped when
			// the box already exists.
			if (_txtAllWords2Search == null)
			{
                StringValueWrapper helpText = new StringValueWrapper("");
				MVCViewTextBox textBox;
				MVCViewLabel label;
				// ValueNode is a lambda that reads the criteria member when it is called, while
				// Value takes the member's current reference at construction time.
				_txtAllWords2Search = textBox = new MVCViewTextBox("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80
				};
			    // Creating the node identifier and assigning it as the member's NodeId links the
			    // criteria value to the element name txtAllWords2Search.
			    var txtAllWords2SearchNode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) { Name = "txtAllWords2Search" };
				Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchNode;
				// The label's Text reuses this same wrapper object from the node, so both show the
				// text "...all these words".
				txtAllWords2SearchNode.Label = new StringValueWrapper("...all these words");
					label = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtAllWords2Search")
					{
						Id = "AllWords2SearchLabel"
						,Controller = this
					    , 
					    Text = txtAllWords2SearchNode.Label
					};
				textBox.AssociatedLabel = label;
				// Publishing the box in ViewData under its id lets the view look the element up by
				// that key.
				ViewData["txtAllWords2Search"] = _txtAllWords2Search;
				// Pressing Enter in this box fires the Go button, located by the id that GetId
				// returns for btnGoButton.
				_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
			}
		}
		
		/// <summary>
		/// Searches for all the words used for the search on procedure reply level (SearchCriteria)
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			// Builds the advanced free-text box, which shares the AllWords2Search criteria value
			// and the 80-character limit with the simple box.
			if (_txtAllWords2SearchAdvanced == null)
			{
                StringValueWrapper helpText = new StringValueWrapper("");
				MVCViewTextBox textBox;
				MVCViewLabel label;
				_txtAllWords2SearchAdvanced = textBox = new MVCViewTextBox("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80
				};
			    var txtAllWords2SearchAdvancedNode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) { Name = "txtAllWords2SearchAdvanced" };
				// This replaces the NodeId that the simple box's initializer assigned to the same
				// member; because the widget method calls this initializer second, the member ends
				// up pointing at the txtAllWords2SearchAdvanced node.
				Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchAdvancedNode;
				txtAllWords2SearchAdvancedNode.Label = new StringValueWrapper("...all these words");
					label = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtAllWords2SearchAdvanced")
					{
						Id = "AllWords2SearchAdvancedLabel"
						,Controller = this
					    , 
					    Text = txtAllWords2SearchAdvancedNode.Label
					};
				textBox.AssociatedLabel = label;
				// Unlike the simple box, this box gets no Enter-key trigger; in the advanced
				// section the search is started through the widget's advanced search button.
				ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			}
		}
		
		/// <summary>
		/// Procedure reply unique identifier
		/// </summary>
		public virtual void InitializeUniqueIdentifierElement()
		{
			// Builds the reply ID text box, bound to SearchCriteria.UniqueIdentifier, with a limit
			// of 100 characters and the label "Reply ID"; it is skipped when the box already
			// exists.
			if (_txtUniqueIdentifier == null)
			{
                StringValueWrapper helpText = new StringValueWrapper("");
				MVCViewTextBox textBox;
				MVCViewLabel label;
				_txtUniqueIdentifier = textBox = new MVCViewTextBox("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtUniqueIdentifier")
                {
                    Controller = this,
                    Id = "txtUniqueIdentifier",
                    Name = "txtUniqueIdentifier",
                    ValueNode = () => Model.SearchCriteria.Value.UniqueIdentifier,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.UniqueIdentifier,
					MaxLength = 100
				};
			    // The node identifier is named after the element id and assigned as the member's
			    // NodeId; its label wrapper is also used as the text of the UniqueIdentifierLabel
			    // label.
			    var txtUniqueIdentifierNode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.UniqueIdentifier) { Name = "txtUniqueIdentifier" };
				Model.SearchCriteria.Value.UniqueIdentifier.NodeId = txtUniqueIdentifierNode;
				txtUniqueIdentifierNode.Label = new StringValueWrapper("Reply ID");
					label = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtUniqueIdentifier")
					{
						Id = "UniqueIdentifierLabel"
						,Controller = this
					    , 
					    Text = txtUniqueIdentifierNode.Label
					};
				textBox.AssociatedLabel = label;
				ViewData["txtUniqueIdentifier"] = _txtUniqueIdentifier;
			}
		}
	}

}
