/*
 * Builds, on first use, a nested tree of view elements: a table cell holding an inner table with
 * two rows, where the first row holds a label and the second holds a repeater over the model's
 * Places. Each parameterless Initialize method checks its backing field for null, creates the
 * element, sets Controller, Id and ParentElement, then calls the initializer for its children and
 * adds the resulting field to its own child collection. The parent field is assigned before the
 * child initializers run, so each child can read it as its ParentElement. Repeater rows are built
 * separately, through a creator delegate, as a fresh document table per item whose Id ends in the
 * row index. The top cell reads _frmMainFormTblMainTableTrRowPlacement as its parent, so that
 * field must already be set when InitializeMainFormMainTableRowPlacementCell1Element runs, or the
 * cell's ParentElement stays null.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	//using declaration.
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers.Providers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Ioc;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.ModelTemplates;
	using Fenlalio.CommonLibrary.MvcLib.ModelTemplates.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Stateful;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Stateful.Generated;
	using Fenlalio.CommonLibrary.MvcLib.Web.Routing;
	using System;

	/// <summary>
	/// The generated controller class associated with DocumentGroupDetailPreview.
	/// </summary>
	
	public abstract partial class DocumentGroupDetailPreviewControllerGenerated : global::AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.DocumentGroupDetailPreviewModel>
	{
		
		
		#region Methods to initialize child elements.
		
		/// <summary>
		/// Method to initialize Cell1 child element on MainFormMainTableRowPlacement.
		/// </summary>
		public virtual void InitializeMainFormMainTableRowPlacementCell1Element()
		{
			// The null check makes repeated calls harmless: a second call keeps the existing cell
			// and its whole subtree instead of rebuilding it.
			if (this._frmMainFormTblMainTableTrRowPlacementTdCell1 == null)
			{
				// The field and the local are assigned in one expression before any child is
				// initialized, so the child initializer called below finds this cell in the field
				// when it sets its ParentElement.
				var MainFormMainTableRowPlacementCell1Element = 
				this._frmMainFormTblMainTableTrRowPlacementTdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				var model = MainFormMainTableRowPlacementCell1Element;
				model.Controller = this;
				model.Id = "frmMainForm_tblMainTable_trRowPlacement_tdCell1";
				model.ParentElement = this._frmMainFormTblMainTableTrRowPlacement;
				// The collection has to exist before the Add below; the child initializer only
				// fills its own field and does not touch this collection.
				MainFormMainTableRowPlacementCell1Element.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The initializer runs before the Add so that the field being added is non-null;
				// if the child was already built by an earlier call, the initializer does nothing
				// and the existing instance is added.
				this.InitializeMainFormMainTableRowPlacementCell1TablePlacementElement();
				MainFormMainTableRowPlacementCell1Element.ChildElements.Add(this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacement);
			}
		}
		
		/// <summary>
		/// Method to initialize TablePlacement child element on MainFormMainTableRowPlacementCell1.
		/// </summary>
		public virtual void InitializeMainFormMainTableRowPlacementCell1TablePlacementElement()
		{
			// Same lazy pattern as the cell: once the field is set, later calls return without
			// touching the inner table or its rows.
			if (this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacement == null)
			{
				var MainFormMainTableRowPlacementCell1TablePlacementElement = 
				this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
				var model = MainFormMainTableRowPlacementCell1TablePlacementElement;
				model.Controller = this;
				model.Id = "frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement";
				model.ParentElement = this._frmMainFormTblMainTableTrRowPlacementTdCell1;
				MainFormMainTableRowPlacementCell1TablePlacementElement.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Row1 is initialized and added before Row2, so the collection's order is the
				// label row first and the repeater row second, and that order follows from these
				// calls.
				this.InitializeMainFormMainTableRowPlacementCell1TablePlacementRow1Element();
				MainFormMainTableRowPlacementCell1TablePlacementElement.ChildElements.Add(this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow1);
				this.InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Element();
				MainFormMainTableRowPlacementCell1TablePlacementElement.ChildElements.Add(this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow2);
			}
		}
		
		/// <summary>
		/// Method to initialize Row1 child element on MainFormMainTableRowPlacementCell1TablePlacement.
		/// </summary>
		public virtual void InitializeMainFormMainTableRowPlacementCell1TablePlacementRow1Element()
		{
			if (this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow1 == null)
			{
				var MainFormMainTableRowPlacementCell1TablePlacementRow1Element = 
				this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				var model = MainFormMainTableRowPlacementCell1TablePlacementRow1Element;
				model.Controller = this;
				model.Id = "frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement_trRow1";
				model.ParentElement = this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacement;
				// Table rows keep their cells in a Cells collection of type
				// MVCViewTableCellCollection rather than in ChildElements, so cells are added
				// there.
				MainFormMainTableRowPlacementCell1TablePlacementRow1Element.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeMainFormMainTableRowPlacementCell1TablePlacementRow1Cell1Element();
				MainFormMainTableRowPlacementCell1TablePlacementRow1Element.Cells.Add(this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow1TdCell1);
			}
		}
		
		/// <summary>
		/// Method to initialize Cell1 child element on MainFormMainTableRowPlacementCell1TablePlacementRow1.
		/// </summary>
		public virtual void InitializeMainFormMainTableRowPlacementCell1TablePlacementRow1Cell1Element()
		{
			if (this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow1TdCell1 == null)
			{
				var MainFormMainTableRowPlacementCell1TablePlacementRow1Cell1Element = 
				this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow1TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				var model = MainFormMainTableRowPlacementCell1TablePlacementRow1Cell1Element;
				model.Controller = this;
				model.Id = "frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement_trRow1_tdCell1";
				model.ParentElement = this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow1;
				// The label cell spans two columns of the inner table, which the wrapped integer 2
				// expresses.
				MainFormMainTableRowPlacementCell1TablePlacementRow1Cell1Element.ColumnSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
				MainFormMainTableRowPlacementCell1TablePlacementRow1Cell1Element.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The label is built only after this cell's field is assigned, because the label
				// takes that field as its ParentElement.
				this.InitializeIsBeingUsedInTheFollowingDocumGenElement();
				MainFormMainTableRowPlacementCell1TablePlacementRow1Cell1Element.ChildElements.Add(this._lblIsBeingUsedInTheFollowingDocumGen);
				MainFormMainTableRowPlacementCell1TablePlacementRow1Cell1Element.ColumnSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
			}
		}
		
		/// <summary>
		/// Method to initialize IsBeingUsedInTheFollowingDocumGen child element on MainFormMainTableRowPlacementCell1TablePlacementRow1Cell1.
		/// </summary>
		public virtual void InitializeIsBeingUsedInTheFollowingDocumGenElement()
		{
			if (this._lblIsBeingUsedInTheFollowingDocumGen == null)
			{
				// A single wrapper instance holds the sentence and is shared by HelpText, Title
				// and Text, so all three refer to the same object.
				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper isBeingUsedInTheFollowingDocumGenStringValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Is being used in the following documents");
				// The label's constructor takes a dotted string built from the business line, the
				// page and the label's Id; the label's Id is set separately below.
				var IsBeingUsedInTheFollowingDocumGenElement = 
				this._lblIsBeingUsedInTheFollowingDocumGen = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.DocumentGroupDetailPreview.lblIsBeingUsedInTheFollowingDocumGen");
				var model = IsBeingUsedInTheFollowingDocumGenElement;
				model.Controller = this;
				model.Id = "lblIsBeingUsedInTheFollowingDocumGen";
				model.ParentElement = this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow1TdCell1;
				model.HelpText = isBeingUsedInTheFollowingDocumGenStringValue;
				model.Title = isBeingUsedInTheFollowingDocumGenStringValue;
				IsBeingUsedInTheFollowingDocumGenElement.Text = isBeingUsedInTheFollowingDocumGenStringValue;
				// The branch runs only when Text holds a StringFormatValueWrapper; in that case
				// its format arguments are copied into an HTML attribute on the label.
				if (this._lblIsBeingUsedInTheFollowingDocumGen.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					System.Collections.Generic.List<System.Object> lstArgIsBeingUsedInTheFollowingDocumGenValues = new System.Collections.Generic.List<System.Object>();
					var isBeingUsedInTheFollowingDocumGenArgIsBeingUsedInTheFollowingDocumGen = this._lblIsBeingUsedInTheFollowingDocumGen.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> isBeingUsedInTheFollowingDocumGenArgValuesItem in isBeingUsedInTheFollowingDocumGenArgIsBeingUsedInTheFollowingDocumGen.Values)
					{
						// Each argument becomes an anonymous object with an empty resourceId and
						// either its Value or an empty string when HasValue is false; for example,
						// two arguments where only the second holds "x" give [{resourceId:"",
						// value:""}, {resourceId:"", value:"x"}].
						lstArgIsBeingUsedInTheFollowingDocumGenValues.Add(new
						{
							resourceId = string.Empty,
							value = isBeingUsedInTheFollowingDocumGenArgValuesItem.HasValue ? isBeingUsedInTheFollowingDocumGenArgValuesItem.Value : string.Empty
						});
					}
					
					// The list is serialized in the order of Values and stored in the label's
					// data-sentencevalues attribute, which replaces any earlier value under that
					// key.
					this._lblIsBeingUsedInTheFollowingDocumGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lstArgIsBeingUsedInTheFollowingDocumGenValues);
				}
			}
		}
		
		/// <summary>
		/// Method to initialize Row2 child element on MainFormMainTableRowPlacementCell1TablePlacement.
		/// </summary>
		public virtual void InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Element()
		{
			// Same lazy pattern as Row1; this row holds the repeater cell and is reached only
			// through the inner table's initializer or a direct call.
			if (this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow2 == null)
			{
				var MainFormMainTableRowPlacementCell1TablePlacementRow2Element = 
				this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				var model = MainFormMainTableRowPlacementCell1TablePlacementRow2Element;
				model.Controller = this;
				model.Id = "frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement_trRow2";
				model.ParentElement = this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacement;
				MainFormMainTableRowPlacementCell1TablePlacementRow2Element.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The cell is built before the Add so that the field added to Cells is non-null
				// and already points back to this row as its parent.
				this.InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1Element();
				MainFormMainTableRowPlacementCell1TablePlacementRow2Element.Cells.Add(this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow2TdCell1);
			}
		}
		
		/// <summary>
		/// Method to initialize Cell1 child element on MainFormMainTableRowPlacementCell1TablePlacementRow2.
		/// </summary>
		public virtual void InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1Element()
		{
			if (this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow2TdCell1 == null)
			{
				var MainFormMainTableRowPlacementCell1TablePlacementRow2Cell1Element = 
				this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow2TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				var model = MainFormMainTableRowPlacementCell1TablePlacementRow2Cell1Element;
				model.Controller = this;
				model.Id = "frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement_trRow2_tdCell1";
				model.ParentElement = this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow2;
				MainFormMainTableRowPlacementCell1TablePlacementRow2Cell1Element.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The repeater initializer sets the RptPlacement field that the next line adds, so
				// these two calls must stay in this order.
				this.InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementElement();
				MainFormMainTableRowPlacementCell1TablePlacementRow2Cell1Element.ChildElements.Add(this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow2TdCell1RptPlacement);
			}
		}
		
		/// <summary>
		/// Method to initialize Placement child element on MainFormMainTableRowPlacementCell1TablePlacementRow2Cell1.
		/// </summary>
		public virtual void InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementElement()
		{
			// The row delegate is declared before the null check, and when the repeater already
			// exists the method leaves both the delegate and the element untouched.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.DocumentGroupPlaceModelValueNode> itemsCreator = null;
			if (this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow2TdCell1RptPlacement == null)
			{
				var MainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementElement = 
				this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow2TdCell1RptPlacement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater();
				var model = MainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementElement;
				model.Controller = this;
				model.Id = "frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement_trRow2_tdCell1_rptPlacement";
				// ValueNode is a lambda, so Places is read each time the repeater asks for its
				// node, not once here; later changes to the model are picked up.
				model.ValueNode = () => 
				{
					return this.Model.DocumentGroupDetail.Value.Places;
				};
				model.ParentElement = this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow2TdCell1;
				if (itemsCreator == null)
				{
					// For a row index and its item, the delegate wraps the row in an
					// MVCViewRepeaterElement tied to the repeater field and that index, gives it
					// exactly one item, and puts the row's document table into that item.
					itemsCreator = (rowIdxPlacement, item) =>  
					{
						var rptePlacement = 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow2TdCell1RptPlacement, rowIdxPlacement);
						rptePlacement.Controller = this;
						var rptePlacementItem = 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(rptePlacement);
						// The item's parent is the row wrapper, and below the document table's
						// parent is the item, giving the chain repeater, row wrapper, item, table.
						rptePlacementItem.ParentElement = rptePlacement;
						rptePlacement.Items.Add(rptePlacementItem);
						// Passing rptePlacementItem as the parent makes the new table hang under
						// the item; item and rowIdxPlacement go on to the table's child rows.
						var PlacementTableDocumentElement = 
						this.InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementPlacementTableDocumentElement(rptePlacementItem, item, rowIdxPlacement);
						rptePlacementItem.Elements.Add(PlacementTableDocumentElement);
						return rptePlacement;
					};
				}
				// The node id is set only when DocumentGroupDetail has a value, Places is non-null
				// and Places.IsEnabled is true; in any other case Places keeps whatever NodeId it
				// already had.
				if (this.Model.DocumentGroupDetail.HasValue && 
				this.Model.DocumentGroupDetail.Value.Places != null && 
				this.Model.DocumentGroupDetail.Value.Places.IsEnabled)
				{
					// Set Node ID for the repeater element node if defined.
					var rptePlacementNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.DocumentGroupDetail.Value.Places as INode);
					// The node's Name is the same string as the repeater's Id, so the model node
					// and the view element carry one identifier.
					rptePlacementNodeId.Name = "frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement_trRow2_tdCell1_rptPlacement";
					this.Model.DocumentGroupDetail.Value.Places.NodeId = rptePlacementNodeId;
				}
				// Places is read once at this point and handed to the creator together with the
				// row delegate; unlike the ValueNode lambda, this argument does not follow later
				// changes to the model.
				model.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.DocumentGroupPlaceModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.DocumentGroupPlaceModel>(this.Model.DocumentGroupDetail.Value.Places, itemsCreator);
			}
		}
		
		/// <summary>
		/// Method to initialize PlacementTableDocument child element on Placement.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementPlacementTableDocumentElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.DocumentGroupPlaceModelValueNode item, int rowIdxPlacement)
		{
			// There is no field and no null check here: every call builds a new table, so each
			// repeater row gets its own instance and nothing is cached.
			var PlacementTableDocumentElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
			PlacementTableDocumentElement.Controller = this;
			// The row index goes at the end of the Id, so row 3 gives an Id ending in
			// "_tblTableDocument_3" and Ids stay distinct between rows.
			PlacementTableDocumentElement.Id = string.Format("frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement_trRow2_tdCell1_rptPlacement_rptePlacement_tblTableDocument_{0}", rowIdxPlacement);
			PlacementTableDocumentElement.ParentElement = parent;
			PlacementTableDocumentElement.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// Each child row receives this table as its parent along with the same item and row
			// index, so every child row is bound to one Places entry.
			var PlacementTableDocumentRowNameElement = 
			this.InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementPlacementTableDocumentRowNameElement(PlacementTableDocumentElement, item, rowIdxPlacement);
			
			// Children are added in the order name, place, spacer, and that order is the only
			// thing here that sets their sequence inside the table.
			PlacementTableDocumentElement.ChildElements.Add(PlacementTableDocumentRowNameElement);
			var PlacementTableDocumentRowPlaceElement = 
			this.InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementPlacementTableDocumentRowPlaceElement(PlacementTableDocumentElement, item, rowIdxPlacement);
			
			PlacementTableDocumentElement.ChildElements.Add(PlacementTableDocumentRowPlaceElement);
			var PlacementTableDocumentRowSpacerElement = 
			this.InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementPlacementTableDocumentRowSpacerElement(PlacementTableDocumentElement, item, rowIdxPlacement);
			
			PlacementTableDocumentElement.ChildElements.Add(PlacementTableDocumentRowSpacerElement);
			// The finished table goes back to the row delegate, which adds it to the repeater
			// item's Elements.
			return PlacementTableDocumentElement;
		}
		#endregion
	}
}
