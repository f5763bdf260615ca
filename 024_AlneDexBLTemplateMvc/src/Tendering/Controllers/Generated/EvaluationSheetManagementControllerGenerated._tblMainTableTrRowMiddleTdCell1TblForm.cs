/*
 * Builds, on demand, the search part of the evaluation sheet view tree: a widget row in the form
 * table holds one cell, which holds a search widget whose simple and advanced fields are text
 * boxes bound to the model's search criteria. Each Initialize method creates its element only when
 * the backing field is null, then runs the initializers of its children and attaches them, so
 * calling the row initializer builds the whole subtree top-down. The fields are protected and the
 * methods virtual, so a derived controller can assign or override any element before the tree is
 * built. Each text box also registers itself in ViewData under its name and links a label and node
 * identifier to the model value it edits.
 */
using System;

using Newtonsoft.Json;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ConstantDefinition;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using Fenlalio.CommonLibrary.Common;

using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.DataContracts;

using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Services.Marketplace.Contracts;

using Fenlalio.CommonLibrary.EntitiesBase.DataContracts;
using Fenlalio.CommonLibrary.Services.DataContracts;
using AlneDex.CommonBusiness.Contracts;

using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	//BLUID:DPMDLMovedToCustomLayer		// Moved to Custom Layer

     	public abstract partial class EvaluationSheetManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationSheetManagementModel>
     	{ 
		
#region BLValueHandlerDeclaration


// TABLE MainTable

		// ROW trRowMiddle

			// CELL tdCell1

				// Content TblForm

					// ROW trWidgetRow

		
		
			protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;

		
		
			protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;

		
		
			protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;

		
		
			/// <summary>
			/// Search widget that gathers the text boxes, buttons and links below into its simple,
			/// top and bottom sections.
			/// </summary>
			protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

		
		
			/// <summary>
			/// Simple-search box; it and the advanced box below both read and write the same
			/// AllWords2Search criterion.
			/// </summary>
			protected MVCViewTextBox _txtAllWords2Search;

		
		
			protected MVCViewTextBox _txtAllWords2SearchAdvanced;

		
		
			protected MVCViewTextBox _txtUniqueIdentifier;

		
		
			protected MVCViewTextBox _txtName;

		
		
			protected MVCViewDateTimeBox _dtmbCreateDateFrom;

		
		
			protected MVCViewDateTimeBox _dtmbCreateDateTo;

		
		
			protected MVCViewButton _btnGoButton;

		
		
			protected MVCViewButton _btnSearchButton;

		
		
			protected MVCViewLink _lnkCollapseFields;

		
		
			protected MVCViewLink _lnkAdvancedSearch;

#endregion //BLValueHandlerDeclaration


#region BLCodeElementTreeInitialization


// TABLE MainTable

		// ROW trRowMiddle

			// CELL tdCell1

				// Content TblForm

					// ROW trWidgetRow

//BLElement:trWidgetRow				//BLUID:DPMDLMovedToCustomLayer		// Moved to Custom Layer

					public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement ()
					{
						// The null guard makes repeated calls do nothing, but a row assigned
						// beforehand also skips the cell attachment below.
						if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
						{

			// The parent is read from the form-table field as it is at this moment; if that field
			// is still null, the row is created with a null parent.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
			{

				Controller = this,

				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",

				ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,

					Cells = new MVCViewTableCellCollection {
					},
			};


			// The cell initializer must run before the Add, otherwise the still-null cell field
			// would be added to Cells.
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);

						}
					}

//:trWidgetRow					//BLUID:DPMDLMovedToCustomLayer		// Moved to Custom Layer


//BLElement:tdCell1				//BLUID:DPMDLMovedToCustomLayer		// Moved to Custom Layer

					public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element ()
					{
						if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
						{

			// The cell starts with no children; only the search widget is added to it below.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
			{

				Controller = this,

				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",

				CssClass = "SingleTD",

				ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,

					ChildElements = new MVCViewElementCollection<MVCViewElement>(){
					},
			};


			// Same order as in the row: build the widget first, then add it to the cell's
			// children.
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);

						}
					}

//:tdCell1					//BLUID:DPMDLMovedToCustomLayer		// Moved to Custom Layer


//BLElement:SearchWidget				//BLUID:DPMDLMovedToCustomLayer		// Moved to Custom Layer

					public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement ()
					{
						if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
						{
							// One empty wrapper is shared by HelpText and Title; Title is replaced
							// later with the widget's real heading.
							var emptyString = new StringValueWrapper(String.Empty);

			// IsVisible is a delegate read from the model each time it is evaluated, so the widget
			// shows only while CustomSearchMode is false, without rebuilding the tree.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("BusinessLine.Tendering.EvaluationSheetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
			{

				Controller = this,

				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",

					IsVisible = new DelegateValueWrapper<bool?>(()=>
					{ return !this.Model.CustomSearchMode.Value.Value; }),

				ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,

				HelpText = emptyString,
				Title = emptyString,
			};

					// All ten child initializers run before the widget's slots are assigned below,
					// so each assignment picks up an element already built, or one a derived
					// controller supplied earlier.
					InitializeAllWords2SearchElement();
					InitializeAllWords2SearchAdvancedElement();
					InitializeUniqueIdentifierElement();
					InitializeNameElement();
					InitializeCreateDateFromElement();
					InitializeCreateDateToElement();
					InitializeGoButtonElement();
					InitializeSearchButtonElement();
					InitializeCollapseFieldsElement();
					InitializeAdvancedSearchElement();
			// Three sentence codes are set for the title, the bottom section and the top section;
			// the bottom-section code is the same string given to the constructor.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.Tendering.EvaluationSheetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";

			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.Tendering.EvaluationSheetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";

			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.Tendering.EvaluationSheetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";

			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Comparative Evaluation");

			// The simple search uses the plain text box with the Go button, while the advanced
			// search has its own Search button.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;

			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;

			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;

			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;

			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;

			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");

			// Bottom-section fields are added in the order identifier, name, date from, date to.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtUniqueIdentifier);

			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtName);

			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbCreateDateFrom);

			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbCreateDateTo);

			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");

			// The top section holds only the advanced words box, which edits the same criterion as
			// the simple box.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
						}
					}

//:SearchWidget					//BLUID:DPMDLMovedToCustomLayer		// Moved to Custom Layer


//BLElement:txtAllWords2Search				//BLUID:DPMDLMovedToCustomLayer		// Moved to Custom Layer

					public virtual void InitializeAllWords2SearchElement ()
					{
						if (this._txtAllWords2Search == null)
						{
							var emptyString = new StringValueWrapper(String.Empty);

			// ValueNode is a delegate that reads the criterion each time it is called, while Value
			// is taken once, when the box is created.
			this._txtAllWords2Search = new MVCViewTextBox("BusinessLine.Tendering.EvaluationSheetManagement.txtAllWords2Search")
			{

				Controller = this,

				Id = "txtAllWords2Search",

				Name = "txtAllWords2Search",

				ValueNode = () =>
				{
					return this.Model.SearchCriteria.Value.AllWords2Search;
				},

				HelpText = emptyString,
				Title = emptyString,
				Value = this.Model.SearchCriteria.Value.AllWords2Search,
				MaxLength = 80,
			};



		{
			// The node identifier wraps the model value, and the value keeps it as NodeId, tying
			// the criterion back to this box's name.
			var node = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
			node.Name = "txtAllWords2Search";
			// The advanced box later sets NodeId on the same value. The widget runs the simple
			// initializer first, so once both have run, NodeId names txtAllWords2SearchAdvanced.
			this.Model.SearchCriteria.Value.AllWords2Search.NodeId = node;
			node.Label = new StringValueWrapper("...all these words");
			// The label's Text is the node's own Label wrapper, so the node and the visible label
			// share one text object.
			var label = new MVCViewLabel("BusinessLine.Tendering.EvaluationSheetManagement.txtAllWords2Search")
			{
				Id = "AllWords2SearchLabel",
				Controller = this,
				Text = node.Label
			};



			this._txtAllWords2Search.AssociatedLabel = label;



			// The ViewData key matches the box's Name, so the view can look the element up by that
			// name.
			base.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
		}
		{
			// Pressing Enter in this box fires the element whose id GetId returns for btnGoButton.
			// The advanced box gets no such trigger.
			this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
		}
						}
					}

//:txtAllWords2Search					//BLUID:DPMDLMovedToCustomLayer		// Moved to Custom Layer


//BLElement:txtAllWords2SearchAdvanced				//BLUID:DPMDLMovedToCustomLayer		// Moved to Custom Layer

					public virtual void InitializeAllWords2SearchAdvancedElement ()
					{
						if (this._txtAllWords2SearchAdvanced == null)
						{
							var emptyString = new StringValueWrapper(String.Empty);

			// Mirrors the simple box with its own id, name and sentence code, but ValueNode and
			// Value point to the same AllWords2Search criterion.
			this._txtAllWords2SearchAdvanced = new MVCViewTextBox("BusinessLine.Tendering.EvaluationSheetManagement.txtAllWords2SearchAdvanced")
			{

				Controller = this,

				Id = "txtAllWords2SearchAdvanced",

				Name = "txtAllWords2SearchAdvanced",

				ValueNode = () =>
				{
					return this.Model.SearchCriteria.Value.AllWords2Search;
				},

				HelpText = emptyString,
				Title = emptyString,
				Value = this.Model.SearchCriteria.Value.AllWords2Search,
				MaxLength = 80,
			};



		{
			var node = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
			node.Name = "txtAllWords2SearchAdvanced";
			// This overwrites any NodeId the simple box stored on the shared criterion.
			this.Model.SearchCriteria.Value.AllWords2Search.NodeId = node;
			node.Label = new StringValueWrapper("...all these words");
			var label = new MVCViewLabel("BusinessLine.Tendering.EvaluationSheetManagement.txtAllWords2SearchAdvanced")
			{
				Id = "AllWords2SearchAdvancedLabel",
				Controller = this,
				Text = node.Label
			};



			this._txtAllWords2SearchAdvanced.AssociatedLabel = label;



			// Registered under its own key, so both boxes are in ViewData even though they edit
			// one value.
			base.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
		}
						}
					}

//:txtAllWords2SearchAdvanced					//BLUID:DPMDLMovedToCustomLayer		// Moved to Custom Layer


//BLElement:txtUniqueIdentifier				//BLUID:DPMDLMovedToCustomLayer		// Moved to Custom Layer

					public virtual void InitializeUniqueIdentifierElement ()
					{
						if (this._txtUniqueIdentifier == null)
						{
							var emptyString = new StringValueWrapper(String.Empty);

			// Same pattern as the word boxes, bound to UniqueIdentifier and allowing 100
			// characters instead of 80.
			this._txtUniqueIdentifier = new MVCViewTextBox("BusinessLine.Tendering.EvaluationSheetManagement.txtUniqueIdentifier")
			{

				Controller = this,

				Id = "txtUniqueIdentifier",

				Name = "txtUniqueIdentifier",

				ValueNode = () =>
				{
					return this.Model.SearchCriteria.Value.UniqueIdentifier;
				},

				HelpText = emptyString,
				Title = emptyString,
				Value = this.Model.SearchCriteria.Value.UniqueIdentifier,
				MaxLength = 100,
			};



		{
			// Links the UniqueIdentifier criterion to this box. No other box in this class binds
			// that value, so this NodeId is not overwritten here.
			var node = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.UniqueIdentifier);
			node.Name = "txtUniqueIdentifier";
			this.Model.SearchCriteria.Value.UniqueIdentifier.NodeId = node;
			node.Label = new StringValueWrapper("Evaluation Unique Identifier");
			var label = new MVCViewLabel("BusinessLine.Tendering.EvaluationSheetManagement.txtUniqueIdentifier")
			{
				Id = "UniqueIdentifierLabel",
				Controller = this,
				Text = node.Label
			};



			this._txtUniqueIdentifier.AssociatedLabel = label;



			// Stored under txtUniqueIdentifier, like the other boxes, keyed by their names.
			base.ViewData["txtUniqueIdentifier"] = this._txtUniqueIdentifier;
		}
						}
					}
		
#endregion //BLCodeElementTreeInitialization

	}
}
