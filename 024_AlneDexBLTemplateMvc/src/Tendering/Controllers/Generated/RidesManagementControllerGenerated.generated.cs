/*
 * Builds, on demand, part of the view element tree for a rides search page: a table cell that
 * holds a search widget, and the text boxes that widget uses. Each Initialize method first checks
 * its backing field, so only the first call builds anything and later calls keep that instance.
 * The cell initializer calls the widget initializer, which runs the initializers for every field,
 * button and link it needs and then places them into the widget's simple search, top section and
 * bottom section. Each text box reads its value from the model's search criteria, gets a node
 * identifier and a label, and is stored in ViewData under its own name.
 */
#region Imports
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Operations;
using AlneDex.Mvc.Community.Rides;
using AlneDex.Mvc.Community.Rides.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.Translator.Services.Contracts;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated MVC Controller for BusinessLine.Tendering.RidesManagement. Implements the mirroring level for the 'BusinessLine.Tendering.RidesManagement'.
	/// </summary>
	public abstract partial class RidesManagementControllerGenerated : BusinessLineManagementControllerBase<RidesManagementModel> 
	{
		#region M:InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		/// <summary>
		/// Method that creates the 'tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1' {TableCell} element on 'BusinessLine.Tendering.RidesManagement'.
		/// </summary>				
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element() 
		{
			// The null check makes repeated calls do nothing, so the element tree is built once
			// for each controller instance.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				var tmpTableCell = new MVCViewTableCell((string)null);
				tmpTableCell.Controller = this;
				tmpTableCell.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
				tmpTableCell.CssClass = "SingleTD";
				// The parent is whatever the widget row field holds at this moment; if that row
				// has not been built yet, ParentElement stays null.
				tmpTableCell.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = tmpTableCell;
				// The collection has to exist before the child is added below, and the search
				// widget initializer must run before the Add, or a null entry would be added.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Init child elements
				this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();

				// Add child elements
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);

			} 
		}		
		#endregion

		#region M:InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		/// <summary>
		/// Method that creates the 'tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget' {SearchWidget} element on 'BusinessLine.Tendering.RidesManagement'.
		/// </summary>				
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement() 
		{
			// This is the same build-once guard, which also stops the field and button
			// initializers below from running again.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				// A single empty wrapper is shared as both HelpText and Title; Title is replaced
				// further down, so only HelpText keeps this empty instance.
				var expressionHelper = new StringValueWrapper("");
				var tmpSearchWidget = new MVCViewSearchWidget("BusinessLine.Tendering.RidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
				tmpSearchWidget.Controller = this;
				tmpSearchWidget.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				// Visibility is a delegate that is evaluated on each read, so the widget hides
				// whenever the model's CustomSearchMode is true, even if that flag changes after
				// this method runs.
				tmpSearchWidget.IsVisible = new DelegateValueWrapper<bool?>(() => { return !this.Model.CustomSearchMode.Value.Value; });
				tmpSearchWidget.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
				tmpSearchWidget.HelpText = expressionHelper;
				tmpSearchWidget.Title = expressionHelper;
				// The widget field is stored before the configuration block below, which reaches
				// the widget through this field.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = tmpSearchWidget;

				// Init child elements
				this.InitializeAllWords2SearchElement();
				// Every field, button and link is created here, before the configuration block
				// reads their backing fields; if one of these calls were removed, the widget would
				// be given a null reference for that slot.
				this.InitializeAllWords2SearchAdvancedElement();
				this.InitializeNameElement();
				this.InitializeDescriptionElement();
				this.InitializeCategoryCodeElement();
				this.InitializePublishDateFromElement();
				this.InitializePublishDateToElement();
				this.InitializeTotalBuyersWaitingFromElement();
				this.InitializeTotalBuyersWaitingToElement();
				this.InitializeTotalBuyersWithRideFromElement();
				this.InitializeTotalBuyersWithRideToElement();
				// The Enter-key trigger on txtAllWords2Search points at the Go button by its id
				// string from GetId, not through this field, so that trigger does not depend on
				// the button being built first.
				this.InitializeGoButtonElement();
				this.InitializeSearchButtonElement();
				this.InitializeCollapseFieldsElement();
				this.InitializeAdvancedSearchElement();

				// Configuration
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.Tendering.RidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.Tendering.RidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.Tendering.RidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				// This replaces the shared empty Title wrapper with fixed text, while HelpText
				// keeps the empty one.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Ride");
				// Simple search uses the plain all-words box with the Go button, and advanced
				// search uses the Search button with the top and bottom section fields.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
				// Bottom section fields are added in this order, nine in all: name, description,
				// category, two publish date bounds and two pairs of buyer count bounds.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtName);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtDescription);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._lkpCategoryCode);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbPublishDateFrom);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbPublishDateTo);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtTotalBuyersWaitingFrom);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtTotalBuyersWaitingTo);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtTotalBuyersWithRideFrom);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtTotalBuyersWithRideTo);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
				// The top section holds only the advanced all-words box, which is bound to the
				// same AllWords2Search criterion as the simple box.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
			} 
		}		
		#endregion

		#region M:InitializeAllWords2SearchElement()
		/// <summary>
		/// Method that creates the 'txtAllWords2Search' {TextBox} element on 'BusinessLine.Tendering.RidesManagement'.
		/// </summary>				
		public virtual void InitializeAllWords2SearchElement() 
		{
			// Build-once guard; the widget initializer relies on this field being set when this
			// method returns.
			if (this._txtAllWords2Search == null)
			{
				var expressionHelper = new StringValueWrapper("");
				var tmpTextBox = new MVCViewTextBox("BusinessLine.Tendering.RidesManagement.txtAllWords2Search");
				tmpTextBox.Controller = this;
				tmpTextBox.Id = "txtAllWords2Search";
				tmpTextBox.Name = "txtAllWords2Search";
				// ValueNode is a delegate that looks up the criterion on each call, whereas Value
				// on the next lines holds the node object that existed at initialization.
				tmpTextBox.ValueNode = () => { return this.Model.SearchCriteria.Value.AllWords2Search; };
				tmpTextBox.HelpText = expressionHelper;
				tmpTextBox.Title = expressionHelper;
				tmpTextBox.Value = this.Model.SearchCriteria.Value.AllWords2Search;
				// Input is limited to 80 characters, the same limit as the advanced all-words box.
				tmpTextBox.MaxLength = 80;
				this._txtAllWords2Search = tmpTextBox;

				// The identifier wraps the model node and is then written back onto it, so the
				// model node and the element refer to each other.
				var valueNode = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				valueNode.Name = "txtAllWords2Search";
				// Both all-words boxes write NodeId on the same criterion. In the widget's order
				// this box runs first and the advanced box runs second, so the model node ends up
				// with the identifier named "txtAllWords2SearchAdvanced".
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = valueNode;
				valueNode.Label = new StringValueWrapper("...all these words");
				// The label uses the text box's key, and its Text is the same wrapper object as
				// valueNode.Label, so both show the same string.
				var insLabel = new MVCViewLabel("BusinessLine.Tendering.RidesManagement.txtAllWords2Search");
				insLabel.Id = "AllWords2SearchLabel";
				insLabel.Controller = this;
				insLabel.Text = valueNode.Label;
				var labelInstance = insLabel;
				this._txtAllWords2Search.AssociatedLabel = labelInstance;

				// The ViewData key matches the element's Id and Name, which lets the view find the
				// element by that name.
				this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;

				// Pressing Enter in this box triggers the form action aimed at the Go button's id;
				// the advanced box gets no such trigger.
				this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
			} 
		}		
		#endregion

		#region M:InitializeAllWords2SearchAdvancedElement()
		/// <summary>
		/// Method that creates the 'txtAllWords2SearchAdvanced' {TextBox} element on 'BusinessLine.Tendering.RidesManagement'.
		/// </summary>				
		public virtual void InitializeAllWords2SearchAdvancedElement() 
		{
			// Same build-once guard, for the advanced copy of the all-words box.
			if (this._txtAllWords2SearchAdvanced == null)
			{
				var expressionHelper = new StringValueWrapper("");
				var tmpTextBox = new MVCViewTextBox("BusinessLine.Tendering.RidesManagement.txtAllWords2SearchAdvanced");
				tmpTextBox.Controller = this;
				tmpTextBox.Id = "txtAllWords2SearchAdvanced";
				tmpTextBox.Name = "txtAllWords2SearchAdvanced";
				// This box reads the same AllWords2Search criterion as txtAllWords2Search, so the
				// simple and advanced boxes edit one value.
				tmpTextBox.ValueNode = () => { return this.Model.SearchCriteria.Value.AllWords2Search; };
				tmpTextBox.HelpText = expressionHelper;
				tmpTextBox.Title = expressionHelper;
				tmpTextBox.Value = this.Model.SearchCriteria.Value.AllWords2Search;
				tmpTextBox.MaxLength = 80;
				this._txtAllWords2SearchAdvanced = tmpTextBox;

				var valueNode = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				valueNode.Name = "txtAllWords2SearchAdvanced";
				// This replaces the NodeId set by the simple box when both run in the widget's
				// order.
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = valueNode;
				valueNode.Label = new StringValueWrapper("...all these words");
				var insLabel = new MVCViewLabel("BusinessLine.Tendering.RidesManagement.txtAllWords2SearchAdvanced");
				insLabel.Id = "AllWords2SearchAdvancedLabel";
				insLabel.Controller = this;
				insLabel.Text = valueNode.Label;
				var labelInstance = insLabel;
				this._txtAllWords2SearchAdvanced.AssociatedLabel = labelInstance;

				// The element is stored under its own name, separate from the simple box's
				// ViewData entry.
				this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
			} 
		}		
		#endregion

		#region M:InitializeNameElement()
		/// <summary>
		/// Method that creates the 'txtName' {TextBox} element on 'BusinessLine.Tendering.RidesManagement'.
		/// </summary>				
		public virtual void InitializeNameElement() 
		{
			// Build-once guard for the name box, which the widget adds first to its bottom
			// section.
			if (this._txtName == null)
			{
				var expressionHelper = new StringValueWrapper("");
				var tmpTextBox = new MVCViewTextBox("BusinessLine.Tendering.RidesManagement.txtName");
				tmpTextBox.Controller = this;
				tmpTextBox.Id = "txtName";
				tmpTextBox.Name = "txtName";
				tmpTextBox.ValueNode = () => { return this.Model.SearchCriteria.Value.Name; };
				tmpTextBox.HelpText = expressionHelper;
				tmpTextBox.Title = expressionHelper;
				tmpTextBox.Value = this.Model.SearchCriteria.Value.Name;
				// Name input is limited to 100 characters, longer than the 80 allowed for the
				// all-words boxes.
				tmpTextBox.MaxLength = 100;
				this._txtName = tmpTextBox;

				var valueNode = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Name);
				valueNode.Name = "txtName";
				// The identifier is attached to the Name criterion so the model node can be traced
				// to this text box.
				this.Model.SearchCriteria.Value.Name.NodeId = valueNode;
				valueNode.Label = new StringValueWrapper("Name");
				var insLabel = new MVCViewLabel("BusinessLine.Tendering.RidesManagement.txtName");
				insLabel.Id = "NameLabel";
				insLabel.Controller = this;
				insLabel.Text = valueNode.Label;
				var labelInstance = insLabel;
				this._txtName.AssociatedLabel = labelInstance;

				// The element is stored in ViewData under "txtName", matching its Id and Name.
				this.ViewData["txtName"] = this._txtName;
			} 
		}		
		#endregion

	} // RidesManagementControllerGenerated 
} // AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
