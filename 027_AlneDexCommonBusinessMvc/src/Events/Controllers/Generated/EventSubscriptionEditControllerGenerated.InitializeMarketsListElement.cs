/*
 * Builds, on demand, part of the view-element tree for the event subscription edit screen: a
 * multi-select grid of markets, a validation cell and the start of a conditions section. Each
 * initializer creates its element only while its backing field is still null, so repeated calls
 * reuse the same instance. Container initializers assign their own field first, then call each
 * child's initializer and add the child's field to their collection, so each child can take the
 * container as its ParentElement. Grid rows are produced per market item by a row-creator delegate
 * handed to a rows creator bound to the subscription's Markets node.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	#region Using Directives
	
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web;
	using System.Web.UI;
	using AlneDex.CommonBusiness.Mvc.Events.Controllers;
	using AlneDex.CommonBusiness.Mvc.Events.Models;
	using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
	using AlneDex.CategorizationSystem.MetaModel.Mvc.Client;
	using AlneDex.ReferenceData.Mvc.Client;
	using AlneDex.Services.Community.Mvc.Client.Contracts.Exceptions;
	using AlneDex.Services.Marketplace.Mvc.Client.Contracts.BusinessController;
	using AlneDex.Services.Marketplace.Mvc.Client.Contracts.BuyerController;
	using AlneDex.Services.Marketplace.Mvc.Client.Exceptions;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.KendoUIMvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Actions.ActionDescriptor;
	using Fenlalio.CommonLibrary.MvcLib.ActionResult.JsonResults;
	using Fenlalio.CommonLibrary.MvcLib.AppSettings;
	using Fenlalio.CommonLibrary.MvcLib.ClientSideScripts.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.ClientSideScripts.Extensions.Generated;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ControllerValidation;
	using Fenlalio.CommonLibrary.MvcLib.ControllerValidation.Generated;
	using Fenlalio.CommonLibrary.MvcLib.Enums;
	using Fenlalio.CommonLibrary.MvcLib.Events;
	using Fenlalio.CommonLibrary.MvcLib.Events.EventArgs;
	using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ModalWindow;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Models.SuggestBoxItems;
	using Fenlalio.CommonLibrary.MvcLib.Models.SuggestBoxItems.Generated;
	using Fenlalio.CommonLibrary.MvcLib.ModManagers;
	using Fenlalio.CommonLibrary.MvcLib.SideBar;
	using Fenlalio.CommonLibrary.MvcLib.StateManagement.ViewState;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Generated;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using V2 = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Meta;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.FileManagement;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.FileManagement.Generated;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Paging;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ViewGrids;
	using Fenlalio.CommonLibrary.MvcLib.ViewIO;
	using Fenlalio.Community.Mvc;
	using Fenlalio.ReferenceData.MetaModel.Mvc.Client;
	using Fenlalio.ReferenceData.Mvc.Client;
	using Fenlalio.ReferenceData.Services.Common.Exceptions;
	using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
	using Fenlalio.Services.Marketplace.Components.Client.Exceptions;
	using Fenlalio.Services.Marketplace.Components.Contracts.DataContracts;
	using Fenlalio.Services.Marketplace.Mvc.Client.Contracts.BusinessController;
	using Fenlalio.Services.Marketplace.Mvc.Client.Contracts.BuyerController;
	using Fenlalio.Services.Marketplace.Mvc.Client.Exceptions;
	using Fenlalio.Translator.Mvc.Client;
	using Fenlalio.Translator.Services.Common.Exceptions;
	using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Mvc.Generated;
	
	#endregion
	
	public abstract partial class EventSubscriptionEditControllerGenerated: CommonBusinessControllerBase<EventSubscriptionEditModel>
	{
		/// <summary>
		/// Creates the markets grid once. ParentElement takes the cell field's current value, so
		/// that cell must be initialized before this call or the grid gets a null parent.
		/// </summary>
		public virtual void InitializeMarketsListElement()
		{
			if (_grdMarketsList == null)
			{
				
				// A single empty wrapper serves as both HelpText and Title.
				var __5_3316 = new StringValueWrapper( @"" );
				// ValueNode is a lambda, so Markets is read each time the grid asks for it rather
				// than once at construction.
				_grdMarketsList = new MVCViewGrid("CommonBusiness.Events.EventSubscriptionEdit.grdMarketsList")
				{
					Controller = this,
					Id = "grdMarketsList",
					ValueNode = () => Model.CurrentEventSub.Value.Markets,
					ParentElement = _fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTableTrMarketsListTdCell1,
					HelpText = __5_3316,
					Title = __5_3316,
					TableCssClass = "FenlalioGrid",
					IsSelectable=true,
					IsMultiSelection=true,
				};
				

				// The checkbox header has no caption, a fixed 5% width and no ordering. Its Id is
				// the HeaderId given to every row's check column below.
				var  headerColumnsHeader__5_3316 = new MVCViewGridHeaderColumn("checkHeaderColumn")
				{
					Id = "grdMarketsList_thCheck",
					Text = new StringValueWrapper(""),
					DisplayOrderBy = false,
					Width = new System.Web.UI.WebControls.Unit("5%"),
					
				};
				_grdMarketsList.HeaderColumns.Add(headerColumnsHeader__5_3316);
						
				// Its Id is the HeaderId of every row's description column, which ties each cell
				// to this header.
				var  headerColumnsDescription__5_3316 = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionEdit.tdMarketDescription@")
				{
					Id = "grdMarketsList_thDescription",
					Text = new StringValueWrapper("Description"),
					DisplayOrderBy = false,
				};
				_grdMarketsList.HeaderColumns.Add(headerColumnsDescription__5_3316);
							
				// The delegate receives the row index and the market item node and returns one
				// complete row. Each row copies the grid's IsVisible wrapper as it stands when the
				// row is built.
				var gridRowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<EventSubscriptionMarketItemModelValueNode>((rowIdxMarketsList, item) =>
				{
					var row = new MVCViewGridRow(_grdMarketsList, rowIdxMarketsList, null)
					{
						Controller = this,
						IsVisible = _grdMarketsList.IsVisible,
					};
					var columnTdCheck = new MVCViewGridColumn(row, null)
					{
						Id = "grdMarketsList_tdCheck",
						HeaderId = "grdMarketsList_thCheck",
						CssClass = "GridSelectionCell",
					};
					row.Columns.Add(columnTdCheck);
					
					// The Id carries the row index so every checkbox is distinct, while all share
					// one Name. IsChecked is true only when SelectedMarkets has a value and one of
					// its entries equals this item's Name. For example, with SelectedMarkets
					// holding "A" and "B", a row whose name is "B" renders checked, and with no
					// SelectedMarkets value every row renders unchecked.
					var columnTdCheck_chkCheck = new MVCViewCheckBox()
					{
						Id = string.Format("grdMarketsList_chkCheck_{0}", rowIdxMarketsList),
						IsVisible = BooleanValueWrapper.TRUE,
						Name = "grdMarketsList_chkCheck",
						IsChecked = Model.SelectedMarkets.HasValue && Model.SelectedMarkets.Value.Any(obj => obj.Value.Equals(item.Value.Name.Value)),
						Controller = this,
					};
					columnTdCheck.Elements.Add(columnTdCheck_chkCheck);
					
					// The hidden field holds the item's Name, the same value IsChecked compares
					// against SelectedMarkets, which pairs each row's checkbox with the market it
					// stands for.
					var columnTdCheck_hdfRowValue = new MVCViewHidden()
					{
						Id = string.Format("grdMarketsList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxMarketsList),
						Name = "grdMarketsList_hdfRowValue",
						Value = item.Value.Name,
						Controller = this,
					};
					columnTdCheck.Elements.Add(columnTdCheck_hdfRowValue);
					
					// HeaderId links this cell to the Description header defined above.
					var columnTdDescription = new MVCViewGridColumn(row, null)
					{
						Id = "grdMarketsListtd_thDescription",
						HeaderId = "grdMarketsList_thDescription",
					};
					row.Columns.Add(columnTdDescription);

					// The span is built by a separate virtual method, so a derived controller can
					// change the description cell without replacing the whole row delegate.
					var tdDescription_spnDescription = InitializeMarketDescriptionDescriptionElement(columnTdDescription, item, rowIdxMarketsList);
					columnTdDescription.Elements.Add(tdDescription_spnDescription);

					return row;
				});
				 
				// Unlike the grid's ValueNode lambda, Markets is evaluated once here, so the rows
				// creator is bound to the node present at initialization.
				var gridCollectionValueNodeRowsCreator = new MVCViewGridCollectionValueNodeRowsCreator<EventSubscriptionMarketItemModelValueNode, EventSubscriptionMarketItemModel>(Model.CurrentEventSub.Value.Markets, gridRowCreator);
				_grdMarketsList.RowCreator = gridCollectionValueNodeRowsCreator;
					
									
				// Model.CurrentEventSub.Value.Markets gets the identifier named "grdMarketsList",
				// matching the grid's Id, only when the subscription has a value, Markets is
				// non-null and Markets is enabled. Otherwise the node keeps whatever NodeId it
				// already had.
				if (Model.CurrentEventSub.HasValue && Model.CurrentEventSub.Value.Markets != null && Model.CurrentEventSub.Value.Markets.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentEventSub.Value.Markets);
					nodeId.Name = "grdMarketsList";
					Model.CurrentEventSub.Value.Markets.NodeId = nodeId;
				}
			}
		}


		/// <summary>
		/// Builds the description span for one grid row. Its Id is suffixed with the row index, so
		/// row 2 yields "tdMarketDescription_spnDescription_2".
		/// </summary>
		public virtual MVCViewSpan InitializeMarketDescriptionDescriptionElement(MVCViewElement descriptionColumn,EventSubscriptionMarketItemModelValueNode item, int rowIdxMarketsList)
		{
			// Text is the description wrapper only when both the item and its description have
			// values, and null otherwise. ValueNode still reads the description lazily through the
			// lambda.
			var returnElement =  new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("tdMarketDescription_spnDescription_{0}", rowIdxMarketsList),
				ParentElement = descriptionColumn,
				ValueNode = () => item.Value.Description,
				Text = item.HasValue && item.Value.Description.HasValue
						? item.Value.Description
						: null
			};

			// When the description is a StringFormatValueWrapper, each of its format values
			// becomes an object whose f is empty and whose v is the value, or an empty string when
			// it has none. The list is serialized into the data-sentencevalues attribute. For
			// example, values "x" and one without a value give [{f:"",v:"x"},{f:"",v:""}]. A null
			// Text fails the type test and skips this step.
			if (returnElement.Text is StringFormatValueWrapper)
			{
				 var l = new List<object>();
				 var currentValueWrapper = ((returnElement.Text as StringFormatValueWrapper).Values);
				 foreach (var v in currentValueWrapper)
				 {
					 l.Add(new
					 {
						 f = string.Empty,
						 v = v.HasValue ? v.Value : string.Empty
					 });
				 }
				 returnElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(l);
			}

						
			// Uses the same rule as the grid: the identifier is set only for an item with a value
			// and an enabled, non-null description. Its name equals the span's Id, which links the
			// model node to this row's span.
			if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
				nodeId.Name = string.Format("tdMarketDescription_spnDescription_{0}", rowIdxMarketsList);
				item.Value.Description.NodeId = nodeId;
			}
			
			return returnElement;
		}
		/// <summary>
		/// Creates the validation-styled third cell of the markets table's first row. Its parent is
		/// whatever the row field holds at call time.
		/// </summary>
		public virtual void InitializeMarketsFieldsetMarketsTableRow1Cell3Element()
		{
			if (_fdsMarketsFieldsetTblMarketsTableTrRow1TdCell3 == null)
			{
				
				_fdsMarketsFieldsetTblMarketsTableTrRow1TdCell3 = new MVCViewTableCell( null )
				{
					Controller = this,
					Id = "fdsMarketsFieldset_tblMarketsTable_trRow1_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsMarketsFieldsetTblMarketsTableTrRow1
				};
			}
		}

		/// <summary>
		/// Visibility is a delegate that always yields true. The div field is assigned before the
		/// fieldset initializer runs, so the fieldset's ParentElement refers to this div and not
		/// null.
		/// </summary>
		public virtual void InitializeConditionsDIVElement()
		{
			if (_divConditionsDIV == null)
			{
				_divConditionsDIV = new MVCViewDiv(null) { Controller = this, Id = "divConditionsDIV", IsVisible = new DelegateValueWrapper<bool?>(() => true), ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 };
				_divConditionsDIV.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeConditionsP2GenElement();
				_divConditionsDIV.ChildElements.Add(_fdsConditionsP2Gen);
			}
		}

		public virtual void InitializeConditionsP2GenElement()
		{
			if (_fdsConditionsP2Gen == null)
			{
				
				var __5_3298 = new StringValueWrapper( @"Conditions" );
				// The one "Conditions" wrapper supplies the help text, title and legend, while
				// SentenceCode names the help-text entry for this fieldset.
				_fdsConditionsP2Gen = new MVCViewFieldSet("CommonBusiness.Events.EventSubscriptionEdit.fdsConditionsP2Gen") { Controller = this, Id = "fdsConditionsP2Gen", ParentElement = _divConditionsDIV, HelpText = __5_3298, Title = __5_3298, Legend = __5_3298, SentenceCode = "CommonBusiness.Events.EventSubscriptionEdit.fdsConditionsP2Gen.ScreenElementHelpText" };
				_fdsConditionsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeConditionsP2GenConditionsTableElement();
				_fdsConditionsP2Gen.ChildElements.Add(_fdsConditionsP2GenTblConditionsTable);
			}
		}

		public virtual void InitializeConditionsP2GenConditionsTableElement()
		{
			if (_fdsConditionsP2GenTblConditionsTable == null)
			{
				// The table is assigned to its field before its rows are initialized, so both rows
				// get it as parent. Row 1 is added before the buttons row, which fixes their order
				// in ChildElements.
				_fdsConditionsP2GenTblConditionsTable = new MVCViewTable(null) { Controller = this, Id = "fdsConditionsP2Gen_tblConditionsTable", CssClass = "Form", ParentElement = _fdsConditionsP2Gen };
				_fdsConditionsP2GenTblConditionsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeConditionsP2GenConditionsTableRow1Element();
				_fdsConditionsP2GenTblConditionsTable.ChildElements.Add(_fdsConditionsP2GenTblConditionsTableTrRow1);
				InitializeConditionsP2GenConditionsTableRowButtonsElement();
				_fdsConditionsP2GenTblConditionsTable.ChildElements.Add(_fdsConditionsP2GenTblConditionsTableTrRowButtons);
			}
		}

		public virtual void InitializeConditionsP2GenConditionsTableRow1Element()
		{
			if (_fdsConditionsP2GenTblConditionsTableTrRow1 == null)
			{
				// Three cells are initialized and added in order, each taking this row as its
				// parent.
				_fdsConditionsP2GenTblConditionsTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "fdsConditionsP2Gen_tblConditionsTable_trRow1", ParentElement = _fdsConditionsP2GenTblConditionsTable };
				_fdsConditionsP2GenTblConditionsTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeConditionsP2GenConditionsTableRow1Cell1Element();
				_fdsConditionsP2GenTblConditionsTableTrRow1.Cells.Add(_fdsConditionsP2GenTblConditionsTableTrRow1TdCell1);
				InitializeConditionsP2GenConditionsTableRow1Cell2Element();
				_fdsConditionsP2GenTblConditionsTableTrRow1.Cells.Add(_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2);
				InitializeConditionsP2GenConditionsTableRow1Cell3Element();
				_fdsConditionsP2GenTblConditionsTableTrRow1.Cells.Add(_fdsConditionsP2GenTblConditionsTableTrRow1TdCell3);
			}
		}

		public virtual void InitializeConditionsP2GenConditionsTableRow1Cell1Element()
		{
			if (_fdsConditionsP2GenTblConditionsTableTrRow1TdCell1 == null)
			{
				// The first cell of the conditions row uses the "Label" CSS class.
				_fdsConditionsP2GenTblConditionsTableTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsConditionsP2Gen_tblConditionsTable_trRow1_tdCell1", CssClass = "Label", ParentElement = _fdsConditionsP2GenTblConditionsTableTrRow1 };
			}
		}
	}
}
