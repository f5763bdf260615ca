/*
 * Lazily builds part of a bidding-rules table view: the split-items row's label and radio-button
 * cells, plus the volume-discount row with its label and field cells. Each Initialize method
 * creates its element only while the backing field is still null, sets Controller, Id, CSS class
 * and ParentElement, and then registers the element with AddViewElementInstance under a fixed key.
 * Row and cell methods assign their own field first, then call the child initializers and add the
 * child fields. This order means each child's ParentElement sees the already-created parent.
 * Model.CurrentAmendment must hold a value before the radio group is built.
 */
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		public virtual void InitializeSplitItemsGenElement()
		{
			// The null check makes repeated calls do nothing, so the label is created and
			// registered at most once.
			if (_lblSplitItemsGen == null)
			{
				// A single wrapper instance serves as the help text, title and visible text.
				var valueWrapper_1 = new StringValueWrapper("Split Items");
				_lblSplitItemsGen = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblSplitItemsGen")
				{
					Controller = this,
					Id = "lblSplitItemsGen",
					ParentElement = _tblBiddingRulesTableTrSplitItemsRowTdCell1,
					HelpText = valueWrapper_1,
					Title = valueWrapper_1,
					Text = valueWrapper_1
				};
				// For format-style text, each format value becomes a {Scope, Text} entry, and a
				// missing value becomes an empty string. For example, values "a" and one without a
				// value give [{Scope:"",Text:"a"},{Scope:"",Text:""}]. The list is stored as JSON
				// in the data-sentencevalues attribute.
				if (_lblSplitItemsGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentenceSource_1 = ((StringFormatValueWrapper)_lblSplitItemsGen.Text);
					foreach(var sventence in sentenceSource_1.Values)
					{
						sentenceValues.Add(new 
						{ 
							Scope = string.Empty,
							Text = sventence.HasValue ? sventence.Value : string.Empty
						});
					}
					_lblSplitItemsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// The key "SplitItemsGen" is the name this label is registered under.
				AddViewElementInstance("SplitItemsGen", _lblSplitItemsGen);
			}
		}
		
		public virtual void InitializeBiddingRulesTableSplitItemsRowCell2Element()
		{
			if (_tblBiddingRulesTableTrSplitItemsRowTdCell2 == null)
			{
				_tblBiddingRulesTableTrSplitItemsRowTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblBiddingRulesTable_trSplitItemsRow_tdCell2",
					CssClass = "Field",
					ParentElement = _tblBiddingRulesTableTrSplitItemsRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The cell field is already assigned here, so the radio group's ParentElement
				// refers to this cell rather than null.
				InitializeSplitItemsElement();
				_tblBiddingRulesTableTrSplitItemsRowTdCell2.ChildElements.Add(_rdbgSplitItems);
				AddViewElementInstance("BiddingRulesTableSplitItemsRowCell2", _tblBiddingRulesTableTrSplitItemsRowTdCell2);
			}
		}
		
		public virtual void InitializeSplitItemsElement()
		{
			if (_rdbgSplitItems == null)
			{
				var valueWrapper_1 = new StringValueWrapper("");
				_rdbgSplitItems = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgSplitItemsFalseText")
				{
					Controller = this,
					Id = "rdbgSplitItems",
					Name = "rdbgSplitItems",
					ValueNode = () => Model.CurrentAmendment.Value.AcceptSplitItems, 
					ParentElement = _tblBiddingRulesTableTrSplitItemsRowTdCell2,
					HelpText = valueWrapper_1,
					Title = valueWrapper_1
				};
				// The boolean item creator receives the current AcceptSplitItems node directly,
				// together with Yes/No texts and their true/false resource keys.
				_rdbgSplitItems.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgSplitItems, Model.CurrentAmendment.Value.AcceptSplitItems, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgSplitItemsTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgSplitItemsFalseText");
				// A NodeId is only set when an amendment exists and its AcceptSplitItems node is
				// non-null and enabled. It ties the model node to the field name "rdbgSplitItems".
				if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.AcceptSplitItems != null && Model.CurrentAmendment.Value.AcceptSplitItems.IsEnabled)
				{
					var acceptSplitItemsNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.AcceptSplitItems);
					acceptSplitItemsNodeIdentifier.Name = "rdbgSplitItems";
					Model.CurrentAmendment.Value.AcceptSplitItems.NodeId = acceptSplitItemsNodeIdentifier;
				}
				AddViewElementInstance("SplitItems", _rdbgSplitItems);
			}
		}
		
		public virtual void InitializeBiddingRulesTableSplitItemsRowCell3Element()
		{
			if (_tblBiddingRulesTableTrSplitItemsRowTdCell3 == null)
			{
				// This third cell has no children and only carries the "Validation" CSS class.
				_tblBiddingRulesTableTrSplitItemsRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblBiddingRulesTable_trSplitItemsRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _tblBiddingRulesTableTrSplitItemsRow
				};
				AddViewElementInstance("BiddingRulesTableSplitItemsRowCell3", _tblBiddingRulesTableTrSplitItemsRowTdCell3);
			}
		}
		
		public virtual void InitializeBiddingRulesTableVolumeDiscountRowElement()
		{
			if (_tblBiddingRulesTableTrVolumeDiscountRow == null)
			{
				// Visibility is a delegate evaluated on demand. The row shows only if
				// AcceptVolumeDiscount is visible and AcceptVariantBids holds true, so
				// AcceptVariantBids being null or false hides it.
				_tblBiddingRulesTableTrVolumeDiscountRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblBiddingRulesTable_trVolumeDiscountRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentAmendment.Value.AcceptVolumeDiscount.IsVisible && Model.CurrentAmendment.Value.AcceptVariantBids.HasValue && Model.CurrentAmendment.Value.AcceptVariantBids.Value.Equals(true); }), 
					ParentElement = _tblBiddingRulesTable,
					Cells = new MVCViewTableCellCollection()
				};
				// Cells are added in the order 1, 2, 3, which fixes their column order in the row.
				InitializeBiddingRulesTableVolumeDiscountRowCell1Element();
				_tblBiddingRulesTableTrVolumeDiscountRow.Cells.Add(_tblBiddingRulesTableTrVolumeDiscountRowTdCell1);
				InitializeBiddingRulesTableVolumeDiscountRowCell2Element();
				_tblBiddingRulesTableTrVolumeDiscountRow.Cells.Add(_tblBiddingRulesTableTrVolumeDiscountRowTdCell2);
				InitializeBiddingRulesTableVolumeDiscountRowCell3Element();
				_tblBiddingRulesTableTrVolumeDiscountRow.Cells.Add(_tblBiddingRulesTableTrVolumeDiscountRowTdCell3);
				AddViewElementInstance("BiddingRulesTableVolumeDiscountRow", _tblBiddingRulesTableTrVolumeDiscountRow);
			}
		}
		
		public virtual void InitializeBiddingRulesTableVolumeDiscountRowCell1Element()
		{
			if (_tblBiddingRulesTableTrVolumeDiscountRowTdCell1 == null)
			{
				_tblBiddingRulesTableTrVolumeDiscountRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblBiddingRulesTable_trVolumeDiscountRow_tdCell1",
					CssClass = "Label",
					ParentElement = _tblBiddingRulesTableTrVolumeDiscountRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The label is built after the cell field is set, so its ParentElement points at
				// this cell.
				InitializeVolumeDiscountGenElement();
				_tblBiddingRulesTableTrVolumeDiscountRowTdCell1.ChildElements.Add(_lblVolumeDiscountGen);
				AddViewElementInstance("BiddingRulesTableVolumeDiscountRowCell1", _tblBiddingRulesTableTrVolumeDiscountRowTdCell1);
			}
		}
		
		public virtual void InitializeVolumeDiscountGenElement()
		{
			if (_lblVolumeDiscountGen == null)
			{
				var valueWrapper_1 = new StringValueWrapper("Volume Discount");
				_lblVolumeDiscountGen = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblVolumeDiscountGen")
				{
					Controller = this,
					Id = "lblVolumeDiscountGen",
					ParentElement = _tblBiddingRulesTableTrVolumeDiscountRowTdCell1,
					HelpText = valueWrapper_1,
					Title = valueWrapper_1,
					Text = valueWrapper_1
				};
				// This is the same sentence-value serialization as for the split-items label,
				// writing data-sentencevalues when the text is a StringFormatValueWrapper.
				if (_lblVolumeDiscountGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentenceSource_1 = ((StringFormatValueWrapper)_lblVolumeDiscountGen.Text);
					foreach(var sventence in sentenceSource_1.Values)
					{
						sentenceValues.Add(new 
						{ 
							Scope = string.Empty,
							Text = sventence.HasValue ? sventence.Value : string.Empty
						});
					}
					_lblVolumeDiscountGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				AddViewElementInstance("VolumeDiscountGen", _lblVolumeDiscountGen);
			}
		}
		
		public virtual void InitializeBiddingRulesTableVolumeDiscountRowCell2Element()
		{
			if (_tblBiddingRulesTableTrVolumeDiscountRowTdCell2 == null)
			{
				_tblBiddingRulesTableTrVolumeDiscountRowTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblBiddingRulesTable_trVolumeDiscountRow_tdCell2",
					CssClass = "Field",
					ParentElement = _tblBiddingRulesTableTrVolumeDiscountRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// InitializeVolumeDiscountElement must leave _rdbgVolumeDiscount set before it is
				// added. If it does not, whatever the field holds is added to the cell.
				InitializeVolumeDiscountElement();
				_tblBiddingRulesTableTrVolumeDiscountRowTdCell2.ChildElements.Add(_rdbgVolumeDiscount);
				AddViewElementInstance("BiddingRulesTableVolumeDiscountRowCell2", _tblBiddingRulesTableTrVolumeDiscountRowTdCell2);
			}
		}
		
	}
}
