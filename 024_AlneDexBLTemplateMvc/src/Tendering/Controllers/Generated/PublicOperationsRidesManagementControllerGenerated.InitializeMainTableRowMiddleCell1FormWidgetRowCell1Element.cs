/*
 * Builds the rides search area: one table cell, the search widget inside it and three of its text
 * boxes, each created once and reused on later calls. Every Initialize method returns at once if
 * its backing field is already set; otherwise it creates the element, points it at this
 * controller, sets ids and texts, and links it to its parent. The cell initializer calls the
 * widget initializer, which runs a fixed series of field initializers and then places the fields
 * they produced into the widget's simple, top and bottom sections. Text boxes bind to nodes under
 * Model.SearchCriteria.Value, give those nodes a named identifier and label, and are stored in
 * ViewData under their names.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ValueObjects;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Parsing;
using Fenlalio.CommonLibrary.MetaModels.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using System.Web.UI;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Base;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Types;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using System.Web.UI;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Base;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Types;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.PublicOperationsRidesManagementModel>
	{
    	/// <summary>
    	/// Creates the single-cell container for the search widget. The null check makes a second
    	/// call do nothing, so the widget is never added twice to ChildElements.
    	/// </summary>
    	public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
    	{
    		if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
    		{
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell();
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Controller = this;
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.CssClass = "SingleTD";
    			// This takes whatever the row field holds at this moment; if the row has not been
    			// built yet, ParentElement stays null.
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
    			// A fresh collection is assigned here because the next step adds to it. The cast
    			// that follows treats this collection as a CustomList in order to call Add.
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			// Must run before the Add below, since the Add reads the widget field this call
    			// sets. If the widget already exists, the call does nothing and the existing
    			// widget is added.
    			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
    			((CustomList<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
    		}
    	}
    	/// <summary>
    	/// Builds the search widget and, through the calls in its body, every field it shows. The
    	/// fields are wired in only after all their initializers have run.
    	/// </summary>
    	public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
    	{
    		if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
    		{
    			// One empty wrapper is shared by HelpText and Title. Title is later replaced with
    			// "Search Rides", so only HelpText keeps the empty value.
    			StringValueWrapper CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedStaticString5 = new StringValueWrapper(""	);
    			 // The constructor gets the same code that is later set as
    			 // BottomSectionTitleSentenceCode, which carries the "BottomSection" suffix, and
    			 // not the widget's own title code.
    			 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget ("BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Controller = this;
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
    			// The lambda reads Model.CustomSearchMode when the wrapper invokes it, not while
    			// the widget is being built, so visibility follows the mode current at that
    			// moment. The widget is visible only when that value is false. Both .Value steps
    			// must be non-null when the lambda runs.
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>{return (! Model.CustomSearchMode.Value.Value);});
    			// The cell is usually built first, because the cell initializer calls this method;
    			// if this method runs alone, ParentElement is null.
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.HelpText = CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedStaticString5;
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedStaticString5;
    			// These initializers set the fields that are assigned and added below. If one is
    			// removed or moved after the wiring, a null ends up as a button, link or section
    			// field. The plain box runs before the advanced one, so the advanced box's NodeId
    			// assignment is the one that remains on the shared node.
    			InitializeAllWords2SearchElement();
    			InitializeAllWords2SearchAdvancedElement();
    			InitializePublicOperationNameElement();
    			InitializePOCompanyCodeElement();
    			InitializeNameElement();
    			InitializeDescriptionElement();
    			InitializePublishDateFromElement();
    			InitializePublishDateToElement();
    			InitializeRideCompanyCodeElement();
    			InitializeCategoryCodeElement();
    			InitializeGoButtonElement();
    			InitializeSearchButtonElement();
    			InitializeCollapseFieldsElement();
    			InitializeAdvancedSearchElement();
    			// All three codes are the prefix
    			// "BusinessLine.Tendering.PublicOperationsRidesManagement." followed by the widget
    			// id. The bottom and top codes add the suffixes "BottomSection" and "TopSection".
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
    			// Replaces the empty Title set above. HelpText keeps the empty wrapper.
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search Rides");
    			// The simple search pairs the plain all-words box with the Go button. The advanced
    			// search uses the Search button, plus the toggle and collapse links, which are set
    			// on the following lines.
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
    			// The bottom section holds eight fields, in the order of these Add calls. Because
    			// the whole block is guarded by the null check, the Adds run once per controller
    			// instance and never duplicate entries.
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtPublicOperationName);
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpPOCompanyCode);
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbPublishDateFrom);
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbPublishDateTo);
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpRideCompanyCode);
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpCategoryCode);
    			// The top section holds only the advanced all-words box. That box binds to the
    			// same AllWords2Search node as the simple box, so both show the same criteria
    			// value.
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
    		}
    	}
    	/// <summary>
    	/// Builds the all-words text box used by the simple search, bound to
    	/// Model.SearchCriteria.Value.AllWords2Search.
    	/// </summary>
    	public virtual void InitializeAllWords2SearchElement()
    	{
    		if (_txtAllWords2Search == null)
    		{
    			StringValueWrapper CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedStaticString6 = new StringValueWrapper(""	);
    			 _txtAllWords2Search = new MVCViewTextBox ("BusinessLine.Tendering.PublicOperationsRidesManagement.txtAllWords2Search");
    			_txtAllWords2Search.Controller = this;
    			_txtAllWords2Search.Id = "txtAllWords2Search";
    			_txtAllWords2Search.Name = "txtAllWords2Search";
    			// ValueNode is a lambda and resolves the node each time it is invoked. Value, set
    			// a few lines below, takes the node once, at build time.
    			_txtAllWords2Search.ValueNode = ()=>{return Model.SearchCriteria.Value.AllWords2Search;};
    			_txtAllWords2Search.HelpText = CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedStaticString6;
    			_txtAllWords2Search.Title = CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedStaticString6;
    			_txtAllWords2Search.Value = this.Model.SearchCriteria.Value.AllWords2Search;
    			// Input is capped at 80 characters. The advanced box uses the same limit for the
    			// same node.
    			_txtAllWords2Search.MaxLength = 80;
    			// The identifier wraps the model node and is then written back as the node's
    			// NodeId, which ties the node to the name "txtAllWords2Search". The advanced
    			// initializer later assigns a new NodeId to this same node. In the widget's call
    			// order the advanced one runs second, so the node ends up named
    			// "txtAllWords2SearchAdvanced".
    			var CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedNodeId2 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
    			CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedNodeId2.Name = "txtAllWords2Search";
    			this.Model.SearchCriteria.Value.AllWords2Search.NodeId = CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedNodeId2;
    			CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedNodeId2.Label = new StringValueWrapper("...all these words");
    			// The label is built with the same code as the text box. Its Text is the same
    			// wrapper object as the identifier's Label, so a change to one wrapper shows in
    			// both.
    			var CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedAssociatedLabel2 = new MVCViewLabel  ("BusinessLine.Tendering.PublicOperationsRidesManagement.txtAllWords2Search");
    			CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedAssociatedLabel2.Id = "AllWords2SearchLabel";
    			CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedAssociatedLabel2.Controller = this;
    			CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedAssociatedLabel2.Text = CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedNodeId2.Label;
    			// This is only a second variable for the same label object; no copy is made.
    			var CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedAssociatedLabelInitializer2 = CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedAssociatedLabel2;
    			_txtAllWords2Search.AssociatedLabel = CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedAssociatedLabelInitializer2;
			// The box is stored in ViewData under its Name. Next, a key-press trigger is added
			// with the id returned by GetId("btnGoButton"). It is named for the Enter key and
			// points at the Go button. The advanced box gets no such trigger.
			ViewData["txtAllWords2Search"] = _txtAllWords2Search;
    			((CustomList<MVCViewElementTrigger>)_txtAllWords2Search.OnKeyPress).Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
    		}
    	}
    	/// <summary>
    	/// Builds the advanced all-words box. It follows the same steps as the simple one, but with
    	/// its own Id, Name and label id, and without the Enter-key trigger.
    	/// </summary>
    	public virtual void InitializeAllWords2SearchAdvancedElement()
    	{
    		if (_txtAllWords2SearchAdvanced == null)
    		{
    			StringValueWrapper CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedStaticString10 = new StringValueWrapper(""	);
    			 _txtAllWords2SearchAdvanced = new MVCViewTextBox ("BusinessLine.Tendering.PublicOperationsRidesManagement.txtAllWords2SearchAdvanced");
    			_txtAllWords2SearchAdvanced.Controller = this;
    			_txtAllWords2SearchAdvanced.Id = "txtAllWords2SearchAdvanced";
    			_txtAllWords2SearchAdvanced.Name = "txtAllWords2SearchAdvanced";
    			_txtAllWords2SearchAdvanced.ValueNode = ()=>{return Model.SearchCriteria.Value.AllWords2Search;};
    			_txtAllWords2SearchAdvanced.HelpText = CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedStaticString10;
    			_txtAllWords2SearchAdvanced.Title = CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedStaticString10;
    			_txtAllWords2SearchAdvanced.Value = this.Model.SearchCriteria.Value.AllWords2Search;
    			_txtAllWords2SearchAdvanced.MaxLength = 80;
    			var CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedNodeId10 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
    			CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedNodeId10.Name = "txtAllWords2SearchAdvanced";
    			// This overwrites the NodeId the simple box set on the same AllWords2Search node.
    			// Whichever of the two initializers runs last decides the node's identifier name.
    			this.Model.SearchCriteria.Value.AllWords2Search.NodeId = CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedNodeId10;
    			CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedNodeId10.Label = new StringValueWrapper("...all these words");
    			var CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedAssociatedLabel10 = new MVCViewLabel  ("BusinessLine.Tendering.PublicOperationsRidesManagement.txtAllWords2SearchAdvanced");
    			CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedAssociatedLabel10.Id = "AllWords2SearchAdvancedLabel";
    			CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedAssociatedLabel10.Controller = this;
    			CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedAssociatedLabel10.Text = CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedNodeId10.Label;
    			var CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedAssociatedLabelInitializer10 = CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedAssociatedLabel10;
    			_txtAllWords2SearchAdvanced.AssociatedLabel = CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedAssociatedLabelInitializer10;
			// The box is stored under its own key, so ViewData holds both all-words boxes,
			// separately from "txtAllWords2Search".
			ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
    		}
    	}
    	/// <summary>
    	/// Builds the public-operation-name box for the bottom section, bound to
    	/// Model.SearchCriteria.Value.PublicOperationName, with a 100-character limit.
    	/// </summary>
    	public virtual void InitializePublicOperationNameElement()
    	{
    		if (_txtPublicOperationName == null)
    		{
    			StringValueWrapper CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedStaticString72 = new StringValueWrapper(""	);
    			 _txtPublicOperationName = new MVCViewTextBox ("BusinessLine.Tendering.PublicOperationsRidesManagement.txtPublicOperationName");
    			_txtPublicOperationName.Controller = this;
    			_txtPublicOperationName.Id = "txtPublicOperationName";
    			_txtPublicOperationName.Name = "txtPublicOperationName";
    			_txtPublicOperationName.ValueNode = ()=>{return Model.SearchCriteria.Value.PublicOperationName;};
    			_txtPublicOperationName.HelpText = CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedStaticString72;
    			_txtPublicOperationName.Title = CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedStaticString72;
    			_txtPublicOperationName.Value = this.Model.SearchCriteria.Value.PublicOperationName;
    			_txtPublicOperationName.MaxLength = 100;
    			// Only this box writes a NodeId to the PublicOperationName node, so the identifier
    			// name "txtPublicOperationName" is not overwritten by anything in these methods.
    			var CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedNodeId72 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.PublicOperationName);
    			CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedNodeId72.Name = "txtPublicOperationName";
    			this.Model.SearchCriteria.Value.PublicOperationName.NodeId = CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedNodeId72;
    			CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedNodeId72.Label = new StringValueWrapper("Public Operation Name");
    			var CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedAssociatedLabel72 = new MVCViewLabel  ("BusinessLine.Tendering.PublicOperationsRidesManagement.txtPublicOperationName");
    			CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedAssociatedLabel72.Id = "PublicOperationNameLabel";
    			CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedAssociatedLabel72.Controller = this;
    			CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedAssociatedLabel72.Text = CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedNodeId72.Label;
    			var CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedAssociatedLabelInitializer72 = CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedAssociatedLabel72;
    			_txtPublicOperationName.AssociatedLabel = CommonMvcTemplateCurrentView_GeneratedMarkupElement_GeneratedAssociatedLabelInitializer72;
			// The box is stored under its Name. It has no key-press trigger, unlike the simple
			// all-words box.
			ViewData["txtPublicOperationName"] = _txtPublicOperationName;
    		}
    	}
	}
}
