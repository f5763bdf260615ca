/*
 * Builds the view-element tree for two rows of a bidding-rules table, one for bundle items and one
 * for split items, each made of a label cell, a field cell and a validation cell. Each row
 * initializer creates its row and then calls the cell initializers in order, and each cell
 * initializer in turn creates its child label or radio-button group. Every method first checks its
 * backing field for null, so repeated calls reuse the element built the first time and do not
 * register it again. Each new element is registered through AddViewElementInstance under a fixed
 * name, and children point back to their parent through ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Translator.Services;
using Fenlalio.CommonLibrary.ReferenceData.Services;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.Mvc.Community.Services;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.DataSheetManager.Model;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		public virtual void InitializeBiddingRulesTableBundleItemsRowElement()
		{
			// The null check makes this method idempotent, so a second call neither rebuilds the
			// row nor registers it twice.
			if (_tblBiddingRulesTableTrBundleItemsRow == null) {
				// The row is stored in its field before any cell is built, because each cell
				// initializer reads that field for its ParentElement. IsVisible is a delegate that
				// is read at render time. The row shows only when the AcceptBundleItems node is
				// visible and AcceptVariantBids has a value equal to true; if AcceptVariantBids
				// has no value, the row is hidden.
				_tblBiddingRulesTableTrBundleItemsRow = new MVCViewTableRow(null) {
				Controller = this,
				Id = "tblBiddingRulesTable_trBundleItemsRow",
				IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.AcceptBundleItems.IsVisible && Model.CurrentAmendment.Value.AcceptVariantBids.HasValue && Equals(Model.CurrentAmendment.Value.AcceptVariantBids.Value.Value, true)),
				ParentElement = _tblBiddingRulesTable
				};

				// The collection has to exist before the Add calls below.
				_tblBiddingRulesTableTrBundleItemsRow.Cells=new MVCViewTableCellCollection();

				// Each initializer runs before its Add because the Add reads the field that the
				// initializer has just set. The cells end up in the order label, field,
				// validation.
				InitializeBiddingRulesTableBundleItemsRowCell1Element();
				_tblBiddingRulesTableTrBundleItemsRow.Cells.Add(_tblBiddingRulesTableTrBundleItemsRowTdCell1);
				InitializeBiddingRulesTableBundleItemsRowCell2Element();
				_tblBiddingRulesTableTrBundleItemsRow.Cells.Add(_tblBiddingRulesTableTrBundleItemsRowTdCell2);
				InitializeBiddingRulesTableBundleItemsRowCell3Element();
				_tblBiddingRulesTableTrBundleItemsRow.Cells.Add(_tblBiddingRulesTableTrBundleItemsRowTdCell3);

				AddViewElementInstance("BiddingRulesTableBundleItemsRow", _tblBiddingRulesTableTrBundleItemsRow);
			}
		}
		
		public virtual void InitializeBiddingRulesTableBundleItemsRowCell1Element()
		{
			if (_tblBiddingRulesTableTrBundleItemsRowTdCell1 == null) {
				_tblBiddingRulesTableTrBundleItemsRowTdCell1 = new MVCViewTableCell(null) {
				Controller = this,
				Id = "tblBiddingRulesTable_trBundleItemsRow_tdCell1",
				CssClass = "Label",
				ParentElement = _tblBiddingRulesTableTrBundleItemsRow
				};

				// The child collection is created here so that the label can be added below.
				_tblBiddingRulesTableTrBundleItemsRowTdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();

				InitializeBundleItemsGenElement();
				_tblBiddingRulesTableTrBundleItemsRowTdCell1.ChildElements.Add(_lblBundleItemsGen);

				AddViewElementInstance("BiddingRulesTableBundleItemsRowCell1", _tblBiddingRulesTableTrBundleItemsRowTdCell1);
			}
		}
		
		public virtual void InitializeBundleItemsGenElement()
		{
			if (_lblBundleItemsGen == null) {
				// One wrapper serves as HelpText, Title and Text, so all three show the same
				// string.
				var lblBundleItemsGen_Text=new StringValueWrapper("Bundle Items");
				_lblBundleItemsGen = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBundleItemsGen") {
				Controller = this,
				Id = "lblBundleItemsGen",				ParentElement = _tblBiddingRulesTableTrBundleItemsRowTdCell1,				HelpText=lblBundleItemsGen_Text,				Title=lblBundleItemsGen_Text,				Text=lblBundleItemsGen_Text
				};

				// This branch runs only for a format-style text. It builds one entry per format
				// value, with OriginalValue always empty and an empty string wherever a value has
				// none. The list is then serialized into the data-sentencevalues HTML attribute.
				if(_lblBundleItemsGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<Object>();
					var sfv = (_lblBundleItemsGen.Text as StringFormatValueWrapper);
					foreach (var sentenceValue in sfv.Values)
					{
						sentenceValues.Add(new 
						{ 
							OriginalValue = String.Empty, 
							Values = sentenceValue.HasValue ? sentenceValue.Value : String.Empty
						});
					}
					_lblBundleItemsGen.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Registration happens after the attribute step, so the label is registered with
				// its attributes already set.
				AddViewElementInstance("BundleItemsGen", _lblBundleItemsGen);
			}
		}
		
		public virtual void InitializeBiddingRulesTableBundleItemsRowCell2Element()
		{
			if (_tblBiddingRulesTableTrBundleItemsRowTdCell2 == null) {
				_tblBiddingRulesTableTrBundleItemsRowTdCell2 = new MVCViewTableCell(null) {
				Controller = this,
				Id = "tblBiddingRulesTable_trBundleItemsRow_tdCell2",
				CssClass = "Field",
				ParentElement = _tblBiddingRulesTableTrBundleItemsRow
				};

				_tblBiddingRulesTableTrBundleItemsRowTdCell2.ChildElements=new MVCViewElementCollection<MVCViewElement>();

				InitializeBundleItemsElement();
				_tblBiddingRulesTableTrBundleItemsRowTdCell2.ChildElements.Add(_rdbgBundleItems);

				AddViewElementInstance("BiddingRulesTableBundleItemsRowCell2", _tblBiddingRulesTableTrBundleItemsRowTdCell2);
			}
		}
		
		public virtual void InitializeBundleItemsElement()
		{
			if (_rdbgBundleItems == null) {
				// The empty help text serves as both HelpText and Title of the group.
				var rdbgBundleItems_RadioButtonsHelpText=new StringValueWrapper("");
				// ValueNode is a delegate, so the group reads the AcceptBundleItems node each time
				// it binds rather than keeping the node it saw at construction.
				_rdbgBundleItems = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBundleItemsFalseText") {
				Controller = this,
				Id = "rdbgBundleItems",
				Name = "rdbgBundleItems",
				ValueNode = () => Model.CurrentAmendment.Value.AcceptBundleItems,
				ParentElement = _tblBiddingRulesTableTrBundleItemsRowTdCell2,
				HelpText=rdbgBundleItems_RadioButtonsHelpText,				Title=rdbgBundleItems_RadioButtonsHelpText
				};

				// Unlike ValueNode, the item creator is handed the node as it stands now, together
				// with the Yes and No display texts and the keys for the true and false items.
				_rdbgBundleItems.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgBundleItems, Model.CurrentAmendment.Value.AcceptBundleItems, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBundleItemsTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBundleItemsFalseText");

				// A node id is assigned only when an amendment is present, the node is not null
				// and the node is enabled; in any other case the node's NodeId is left as it was.
				if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.AcceptBundleItems != null && Model.CurrentAmendment.Value.AcceptBundleItems.IsEnabled)
				{
					var rdbgBundleItems_nodeId=new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.AcceptBundleItems);
					// The id name matches the group's Name, which ties the model node to this
					// radio-button group.
					rdbgBundleItems_nodeId.Name = "rdbgBundleItems";
					Model.CurrentAmendment.Value.AcceptBundleItems.NodeId = rdbgBundleItems_nodeId;
				}
				AddViewElementInstance("BundleItems", _rdbgBundleItems);
			}
		}
		
		public virtual void InitializeBiddingRulesTableBundleItemsRowCell3Element()
		{
			if (_tblBiddingRulesTableTrBundleItemsRowTdCell3 == null) {
				// The validation cell gets no child collection and is only created and registered.
				_tblBiddingRulesTableTrBundleItemsRowTdCell3 = new MVCViewTableCell(null) {
				Controller = this,
				Id = "tblBiddingRulesTable_trBundleItemsRow_tdCell3",
				CssClass = "Validation",
				ParentElement = _tblBiddingRulesTableTrBundleItemsRow
				};

				AddViewElementInstance("BiddingRulesTableBundleItemsRowCell3", _tblBiddingRulesTableTrBundleItemsRowTdCell3);
			}
		}
		
		public virtual void InitializeBiddingRulesTableSplitItemsRowElement()
		{
			if (_tblBiddingRulesTableTrSplitItemsRow == null) {
				// The same visibility rule applies as for the bundle-items row, but it tests the
				// AcceptSplitItems node. The row is stored before its cells are built, because the
				// cells take it as their parent.
				_tblBiddingRulesTableTrSplitItemsRow = new MVCViewTableRow(null) {
				Controller = this,
				Id = "tblBiddingRulesTable_trSplitItemsRow",
				IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.AcceptSplitItems.IsVisible && Model.CurrentAmendment.Value.AcceptVariantBids.HasValue && Equals(Model.CurrentAmendment.Value.AcceptVariantBids.Value.Value, true)),
				ParentElement = _tblBiddingRulesTable
				};

				_tblBiddingRulesTableTrSplitItemsRow.Cells=new MVCViewTableCellCollection();

				InitializeBiddingRulesTableSplitItemsRowCell1Element();
				_tblBiddingRulesTableTrSplitItemsRow.Cells.Add(_tblBiddingRulesTableTrSplitItemsRowTdCell1);
				InitializeBiddingRulesTableSplitItemsRowCell2Element();
				_tblBiddingRulesTableTrSplitItemsRow.Cells.Add(_tblBiddingRulesTableTrSplitItemsRowTdCell2);
				InitializeBiddingRulesTableSplitItemsRowCell3Element();
				_tblBiddingRulesTableTrSplitItemsRow.Cells.Add(_tblBiddingRulesTableTrSplitItemsRowTdCell3);

				AddViewElementInstance("BiddingRulesTableSplitItemsRow", _tblBiddingRulesTableTrSplitItemsRow);
			}
		}
		
		public virtual void InitializeBiddingRulesTableSplitItemsRowCell1Element()
		{
			if (_tblBiddingRulesTableTrSplitItemsRowTdCell1 == null) {
				// This is the label cell of the split-items row. Its label is built and added
				// through the same steps as the bundle-items label cell.
				_tblBiddingRulesTableTrSplitItemsRowTdCell1 = new MVCViewTableCell(null) {
				Controller = this,
				Id = "tblBiddingRulesTable_trSplitItemsRow_tdCell1",
				CssClass = "Label",
				ParentElement = _tblBiddingRulesTableTrSplitItemsRow
				};

				_tblBiddingRulesTableTrSplitItemsRowTdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();

				InitializeSplitItemsGenElement();
				_tblBiddingRulesTableTrSplitItemsRowTdCell1.ChildElements.Add(_lblSplitItemsGen);

				AddViewElementInstance("BiddingRulesTableSplitItemsRowCell1", _tblBiddingRulesTableTrSplitItemsRowTdCell1);
			}
		}
		
	}
}
