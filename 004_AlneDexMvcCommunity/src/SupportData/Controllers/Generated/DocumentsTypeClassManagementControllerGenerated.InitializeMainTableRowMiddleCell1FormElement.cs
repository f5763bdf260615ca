/*
 * Builds, on first call, the form table inside the main table's middle-row first cell and the
 * search widget within it, as a tree of view elements held in controller fields. Each initializer
 * does nothing when its field is already set, so the tree is built once and children are added
 * only when their parent is first created. A parent assigns its own field before calling its child
 * initializers, because each child stores that field as its ParentElement. The search widget holds
 * two text boxes bound to the same model search-words node: one for simple search and one listed
 * in the widget's top section.
 */
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
	using Fenlalio.CommonLibrary.MvcLib.AjaxResponseModels;
	using Fenlalio.CommonLibrary.MvcLib.CompositionRequests;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ModelParser;
	using Fenlalio.CommonLibrary.MvcLib.ModelStateMessages;
	using Fenlalio.CommonLibrary.MvcLib.ResultData;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.AreaShellWidgets;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.AttributeImplementations;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.DashboardWidgets;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.LayoutHelper;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Support;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Notification;
	using Fenlalio.ReferenceData.ServicesContracts;
	using AlneDex.Mvc.Community.SupportData.Models;
	using AlneDex.Mvc.Community.SupportData.Controllers;
public abstract partial class DocumentsTypeClassManagementControllerGenerated: CommunityManagementControllerBase<DocumentsTypeClassManagementModel>
	{
		/// <summary>
		/// Creates the form table and appends six rows in a fixed order: widget row, first
		/// separator, title row, search friendly text, grid row, second separator. The order of the
		/// Add calls is the order of ChildElements.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblForm=new MVCViewTable()
				{Controller = this,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",CssClass = "Form",ParentElement = this._tblMainTableTrRowMiddleTdCell1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
					// Each initializer call fills the field that the next line adds, so the call
					// must come before the Add that reads that field.
					this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
					this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
					this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
					this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
					this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
					this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
					this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
					this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
					this.InitializeMainTableRowMiddleCell1FormGridRowElement();
					this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
					this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
					this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
				
				
			}
		}
		/// <summary>
		/// Builds a row with a single cell, and that cell holds the search widget.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow=new MVCViewTableRow()
				{Controller = this,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
					Cells = new MVCViewTableCellCollection()
				};
				
					
						this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
						this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
					
				
			}
		}
		/// <summary>
		/// Creates the cell with CSS class SingleTD, with the search widget as its only child.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1=new MVCViewTableCell()
				{Controller = this,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",CssClass = "SingleTD",ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
					
						this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
						this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
					
				
			}
		}
		/// <summary>
		/// Creates the search widget, then builds the controls it refers to, then links them into
		/// the widget's slots and sets its literal titles.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				
				// One empty wrapper serves as both HelpText and Title at construction; Title is
				// replaced further down with the search heading.
				var titleEmptyValue = new StringValueWrapper("");
				
				// IsVisible is a delegate, so it is evaluated each time visibility is read: when
				// CustomSearchMode is true the widget is hidden, and when it is false the widget
				// is shown.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget=new MVCViewSearchWidget("Community.SupportData.DocumentsTypeClassManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
				{Controller = this,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CustomSearchMode.Value),ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,HelpText = titleEmptyValue,Title = titleEmptyValue};
				// These initializers must run before the slot assignments below, which read
				// _txtAllWords2Search, _txtAllWords2SearchAdvanced and the button and link fields.
				// Running the advanced box second also leaves the model node's NodeId pointing at
				// the advanced box's identifier.
				this.InitializeAllWords2SearchElement();
				this.InitializeAllWords2SearchAdvancedElement();
					this.InitializeGoButtonElement();
					this.InitializeSearchButtonElement();
					this.InitializeCollapseFieldsElement();
					this.InitializeAdvancedSearchElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.SupportData.DocumentsTypeClassManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.SupportData.DocumentsTypeClassManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.SupportData.DocumentsTypeClassManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				// The simple box and the go button fill the simple-search slots, while the search
				// button and the two links fill the advanced-search slots.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle=new StringValueWrapper("And also have these fields:");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title=new StringValueWrapper("Search for Documents Type Class");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle=new StringValueWrapper("Find items that have...");
				// The advanced text box is listed as a top-section field under the "Find items
				// that have..." heading, while the simple box fills SimpleSearchField; both edit
				// the same model value.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
			
			}
		}
		/// <summary>
		/// Creates the simple search text box bound to the model's AllWords2Search node, registers
		/// its model-state identifier and label, publishes it in ViewData, and makes Enter act on
		/// the go button.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			if (this._txtAllWords2Search == null)
			{
				var helpTextEmptyValue = new StringValueWrapper("");
				var titleEmptyValue = new StringValueWrapper("");
				// ValueNode is a lambda, so it reads the node from the model at the time it is
				// evaluated, while Value takes the node object present now. MaxLength caps input
				// at 80 characters.
				this._txtAllWords2Search=new MVCViewTextBox("Community.SupportData.DocumentsTypeClassManagement.txtAllWords2Search")
				{Controller = this,Id = "txtAllWords2Search",Name = "txtAllWords2Search",ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search,HelpText = helpTextEmptyValue,Title = titleEmptyValue,
				Value = this.Model.SearchCriteria.Value.AllWords2Search,
				MaxLength = 80};
				var txtAllWords2SearchModelState = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				txtAllWords2SearchModelState.Name = "txtAllWords2Search";
				// Setting NodeId on the shared model node ties the node to this box; when both
				// initializers run, the advanced one overwrites it later.
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId=txtAllWords2SearchModelState;
				txtAllWords2SearchModelState.Label = new StringValueWrapper("...all these words");
				
				// The label reuses the identifier's Label wrapper object, so both show "...all
				// these words".
				var txtAllWords2SearchLabel = new MVCViewLabel("Community.SupportData.DocumentsTypeClassManagement.txtAllWords2Search") { Id = "AllWords2SearchLabel", Controller = this, Text = txtAllWords2SearchModelState.Label };
				
				this._txtAllWords2Search.AssociatedLabel = txtAllWords2SearchLabel;
				// Stored under the box's name so a view can fetch the element from ViewData.
				this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
				// The trigger gets the go button's id through GetId, so pressing Enter in this box
				// acts on that button; the advanced box gets no such trigger.
				this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
			}
		}
		/// <summary>
		/// Mirrors the simple box with its own id, name and label id, bound to the same
		/// AllWords2Search node, but adds no Enter-key trigger.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			if (this._txtAllWords2SearchAdvanced == null)
			{
				var helpTextEmptyValue = new StringValueWrapper("");
				var titleEmptyValue = new StringValueWrapper("");
				this._txtAllWords2SearchAdvanced=new MVCViewTextBox("Community.SupportData.DocumentsTypeClassManagement.txtAllWords2SearchAdvanced")
				{Controller = this,Id = "txtAllWords2SearchAdvanced",Name = "txtAllWords2SearchAdvanced",ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search,HelpText = helpTextEmptyValue,Title = titleEmptyValue,
				Value = this.Model.SearchCriteria.Value.AllWords2Search,
				MaxLength = 80};
				var txtAllWords2SearchAdvancedModelState = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				txtAllWords2SearchAdvancedModelState.Name = "txtAllWords2SearchAdvanced";
				// The widget initializer calls this after the simple box, so this identifier,
				// named txtAllWords2SearchAdvanced, is the one left on the node.
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId=txtAllWords2SearchAdvancedModelState;
				txtAllWords2SearchAdvancedModelState.Label = new StringValueWrapper("...all these words");
				
				var txtAllWords2SearchAdvancedLabel = new MVCViewLabel("Community.SupportData.DocumentsTypeClassManagement.txtAllWords2SearchAdvanced") { Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = txtAllWords2SearchAdvancedModelState.Label };
				
				this._txtAllWords2SearchAdvanced.AssociatedLabel = txtAllWords2SearchAdvancedLabel;
				// Published under its own name, so both boxes can be looked up in ViewData
				// separately even though they share one model node.
				this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
			
			}
		}
	}
}
