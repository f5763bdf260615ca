/*
 * Builds, on first use, one branch of the search page's view element tree: a row inside the form
 * table, its only cell, the search widget in that cell, and the text boxes for all-words, advanced
 * all-words and unique-identifier search. Each Initialize method returns at once if its backing
 * field is already set; otherwise it creates and configures the element, stores it in the field,
 * then runs its children's initializers and attaches them. The tree is therefore built top-down,
 * and each child reads its ParentElement from the field its parent has just filled. Text boxes
 * bind to nodes under Model.SearchCriteria.Value, get a labelled node identifier, and are also
 * published in ViewData under their Id.
 */
using System;
using System.Web.Mvc;
using Newtonsoft.Json;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Tabs;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Constants;
using Fenlalio.CommonLibrary.DocumentsManager.Extensions;
using Fenlalio.ReferenceData.Entities;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentManagementControllerGenerated : BusinessLineManagementControllerBase<RequestAmendmentManagementModel>
	{
		#region Element tendering initialization
				/// <summary>
				/// Creates the table row once per controller instance. ParentElement takes whatever
				/// _tblMainTableTrRowMiddleTdCell1TblForm holds when this runs, so a null
				/// form-table field gives the row a null parent.
				/// </summary>
				public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{  
				var tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow();
				tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Controller = this;
				tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow";
				tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
				// The field is assigned before the cell initializer runs because that initializer
				// reads this field as its ParentElement; assigning it after the call would leave
				// the cell's parent null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
				// The collection must exist before the Add below; the row holds exactly one cell.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}
		
		/// <summary>
		/// Creates the single cell of the row, styled with the SingleTD class, and places the
		/// search widget inside it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{  
				var tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell();
				tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Controller = this;
				tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
				tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.CssClass = "SingleTD";
				tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
				// Stored before the widget initializer runs, since the widget reads this field as
				// its ParentElement.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}
		
		/// <summary>
		/// Creates the search widget, runs the initializers for all of its fields, buttons and
		/// links, and then wires them into the widget's simple-search slots and its top and bottom
		/// advanced sections.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{  
				// One empty wrapper is shared by HelpText and Title; Title is replaced later in
				// this method, so only HelpText keeps the empty text.
				var helpText1 = new StringValueWrapper("");
				var tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
				tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Controller = this;
				tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				// Visibility is a delegate, so CustomSearchMode is read each time visibility is
				// evaluated rather than once here; the widget shows only while that flag is false.
				tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.IsVisible = new DelegateValueWrapper<bool?>(() => {return !this.Model.CustomSearchMode.Value.Value;});
				tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
				tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.HelpText = helpText1;
				tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = helpText1;
				// The field is set before the child initializers run so that the widget already
				// exists when they execute.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
				// These calls must come before the wiring below, which reads the fields they fill;
				// for the three text boxes shown here, each initializer stores its box in the
				// field that is then passed to the widget.
				InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializeUniqueIdentifierElement();
				InitializeProcedureRequestRefElement();
				InitializeRequestTitleElement();
				InitializeCreateDateFromElement();
				InitializeCreateDateToElement();
				InitializeBaseStateElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				// Replaces the empty Title wrapper assigned above with the fixed heading text.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Amendments");
				// The simple-search box and the top-section box added at the end both bind to
				// SearchCriteria.Value.AllWords2Search, so the simple and advanced views edit the
				// same criterion.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
				// The bottom section's fields follow the order of these Add calls: reference,
				// request ref, title, date range, state.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtUniqueIdentifier);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtProcedureRequestRef);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtRequestTitle);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateFrom);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateTo);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selBaseState);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
			}
		}
		
		/// <summary>
		/// Creates the simple-search text box bound to the AllWords2Search criterion, with its
		/// label, a limit of 80 characters, and an Enter-key trigger.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			if(_txtAllWords2Search == null)
			{  
				// Shared by HelpText and Title, both of which stay empty for this box.
				var helpText1 = new StringValueWrapper("");
				var txtAllWords2Search = new MVCViewTextBox("BusinessLine.Tendering.RequestAmendmentManagement.txtAllWords2Search");
				txtAllWords2Search.Controller = this;
				txtAllWords2Search.Id = "txtAllWords2Search";
				txtAllWords2Search.Name = "txtAllWords2Search";
				// ValueNode resolves the node every time it is invoked, while Value on the
				// following lines holds the node taken at this moment; if SearchCriteria.Value is
				// replaced later, the two can point to different nodes.
				txtAllWords2Search.ValueNode = new Func<INode>(() => {return this.Model.SearchCriteria.Value.AllWords2Search;});
				txtAllWords2Search.HelpText = helpText1;
				txtAllWords2Search.Title = helpText1;
				txtAllWords2Search.Value = this.Model.SearchCriteria.Value.AllWords2Search;
				txtAllWords2Search.MaxLength = 80;
				_txtAllWords2Search = txtAllWords2Search;
				// The identifier gives the model node a name and a label; the label wrapper is
				// then reused as the visible label's text, so both show the same string.
				var txtAllWords2SearchValueNodeIdentifier1 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				txtAllWords2SearchValueNodeIdentifier1.Name = "txtAllWords2Search";
				// This NodeId is overwritten by InitializeAllWords2SearchAdvancedElement, which
				// binds the same node; with the call order in the widget initializer, the node
				// ends up with the identifier named txtAllWords2SearchAdvanced.
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchValueNodeIdentifier1;
				txtAllWords2SearchValueNodeIdentifier1.Label = new StringValueWrapper("...all these words");
				var txtAllWords2SearchLabel1 = new MVCViewLabel("BusinessLine.Tendering.RequestAmendmentManagement.txtAllWords2Search");
				txtAllWords2SearchLabel1.Id = "AllWords2SearchLabel";
				txtAllWords2SearchLabel1.Controller = this;
				txtAllWords2SearchLabel1.Text = txtAllWords2SearchValueNodeIdentifier1.Label;
				_txtAllWords2Search.AssociatedLabel = txtAllWords2SearchLabel1;
				// Published under the same key as its Id so the view can fetch the element by
				// name.
				ViewData["txtAllWords2Search"] = _txtAllWords2Search;
				// Pressing Enter in this box raises a trigger aimed at the id GetId returns for
				// btnGoButton, the button the widget uses for simple search.
				_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
			}
		}
		
		/// <summary>
		/// Creates the top-section text box for advanced search, bound to the same AllWords2Search
		/// node as the simple box but with no Enter-key trigger.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			if(_txtAllWords2SearchAdvanced == null)
			{  
				var helpText1 = new StringValueWrapper("");
				var txtAllWords2SearchAdvanced = new MVCViewTextBox("BusinessLine.Tendering.RequestAmendmentManagement.txtAllWords2SearchAdvanced");
				txtAllWords2SearchAdvanced.Controller = this;
				txtAllWords2SearchAdvanced.Id = "txtAllWords2SearchAdvanced";
				txtAllWords2SearchAdvanced.Name = "txtAllWords2SearchAdvanced";
				txtAllWords2SearchAdvanced.ValueNode = new Func<INode>(() => {return this.Model.SearchCriteria.Value.AllWords2Search;});
				txtAllWords2SearchAdvanced.HelpText = helpText1;
				txtAllWords2SearchAdvanced.Title = helpText1;
				txtAllWords2SearchAdvanced.Value = this.Model.SearchCriteria.Value.AllWords2Search;
				txtAllWords2SearchAdvanced.MaxLength = 80;
				_txtAllWords2SearchAdvanced = txtAllWords2SearchAdvanced;
				var txtAllWords2SearchAdvancedValueNodeIdentifier1 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				txtAllWords2SearchAdvancedValueNodeIdentifier1.Name = "txtAllWords2SearchAdvanced";
				// Replaces the NodeId set by the simple-search initializer on the same node,
				// because this initializer runs second.
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchAdvancedValueNodeIdentifier1;
				txtAllWords2SearchAdvancedValueNodeIdentifier1.Label = new StringValueWrapper("...all these words");
				var txtAllWords2SearchAdvancedLabel1 = new MVCViewLabel("BusinessLine.Tendering.RequestAmendmentManagement.txtAllWords2SearchAdvanced");
				txtAllWords2SearchAdvancedLabel1.Id = "AllWords2SearchAdvancedLabel";
				txtAllWords2SearchAdvancedLabel1.Controller = this;
				txtAllWords2SearchAdvancedLabel1.Text = txtAllWords2SearchAdvancedValueNodeIdentifier1.Label;
				_txtAllWords2SearchAdvanced.AssociatedLabel = txtAllWords2SearchAdvancedLabel1;
				ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			}
		}
		
		/// <summary>
		/// Creates the bottom-section text box bound to the UniqueIdentifier criterion, allowing up
		/// to 100 characters where the all-words boxes allow 80.
		/// </summary>
		public virtual void InitializeUniqueIdentifierElement()
		{
			if(_txtUniqueIdentifier == null)
			{  
				var helpText1 = new StringValueWrapper("");
				var txtUniqueIdentifier = new MVCViewTextBox("BusinessLine.Tendering.RequestAmendmentManagement.txtUniqueIdentifier");
				txtUniqueIdentifier.Controller = this;
				txtUniqueIdentifier.Id = "txtUniqueIdentifier";
				txtUniqueIdentifier.Name = "txtUniqueIdentifier";
				// As with the other boxes, the delegate resolves the node lazily, while Value
				// keeps the node captured during initialization.
				txtUniqueIdentifier.ValueNode = new Func<INode>(() => {return this.Model.SearchCriteria.Value.UniqueIdentifier;});
				txtUniqueIdentifier.HelpText = helpText1;
				txtUniqueIdentifier.Title = helpText1;
				txtUniqueIdentifier.Value = this.Model.SearchCriteria.Value.UniqueIdentifier;
				txtUniqueIdentifier.MaxLength = 100;
				_txtUniqueIdentifier = txtUniqueIdentifier;
				var txtUniqueIdentifierValueNodeIdentifier1 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.UniqueIdentifier);
				txtUniqueIdentifierValueNodeIdentifier1.Name = "txtUniqueIdentifier";
				// Attaches the named identifier to the model node so the node and this box share
				// one label wrapper.
				this.Model.SearchCriteria.Value.UniqueIdentifier.NodeId = txtUniqueIdentifierValueNodeIdentifier1;
				txtUniqueIdentifierValueNodeIdentifier1.Label = new StringValueWrapper("Ammendment Ref.");
				var txtUniqueIdentifierLabel1 = new MVCViewLabel("BusinessLine.Tendering.RequestAmendmentManagement.txtUniqueIdentifier");
				txtUniqueIdentifierLabel1.Id = "UniqueIdentifierLabel";
				txtUniqueIdentifierLabel1.Controller = this;
				txtUniqueIdentifierLabel1.Text = txtUniqueIdentifierValueNodeIdentifier1.Label;
				_txtUniqueIdentifier.AssociatedLabel = txtUniqueIdentifierLabel1;
				// Registered in ViewData under its Id, like the other text boxes, so the view can
				// look it up.
				ViewData["txtUniqueIdentifier"] = _txtUniqueIdentifier;
			}
		}
		#endregion
	}
}
