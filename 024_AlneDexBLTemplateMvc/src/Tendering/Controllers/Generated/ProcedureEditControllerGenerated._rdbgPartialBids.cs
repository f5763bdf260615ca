/*
 * Builds the bidding rules table's partial bids row (label, yes/no radio group bound to
 * AcceptPartialBids, validation cell) and its extra items row, one element per Initialize method.
 * Each method runs only while its field is null: it creates the element, sets Controller, Id,
 * CssClass and ParentElement, stores it in the field and registers it through
 * AddViewElementInstance under a fixed key. Row and cell methods first store themselves and create
 * their child collection, then call the child initializers and add the resulting fields. The order
 * matters because a child reads its parent's field as ParentElement when it is created.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Web.Mvc;
	using System;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Filters;
	using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
	using Fenlalio.CommonLibrary.Common;
	using Newtonsoft.Json;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Helpers;
	
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// Radio group for the partial bids choice, filled by InitializePartialBidsElement and then
		/// added to the partial bids field cell.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgPartialBids;
		/// <summary>
		/// Extra items row elements: each field is filled by the Initialize method of the matching
		/// name and stays null until that method runs.
		/// </summary>
		protected MVCViewTableCell _tblBiddingRulesTableTrExtraItemsRowTdCell1;
		protected MVCViewLabel _lblExtraItemsGen;
		protected MVCViewTableCell _tblBiddingRulesTableTrExtraItemsRowTdCell2;
		protected MVCViewRadioButtonGroup _rdbgExtraItems;
		protected MVCViewTableCell _tblBiddingRulesTableTrExtraItemsRowTdCell3;
		
		public virtual void InitializePartialBidsGenElement()
		{
			// The null check makes repeated calls harmless: a second call neither rebuilds the
			// label nor registers it again.
			if ((this._lblPartialBidsGen == null)) {
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				IValueWrapper<string> tmpValueWrapper = new StringValueWrapper("Partial Bids");
				ProcedureEditControllerGenerated tmpController = this;
				List<object> tmpValues;
				StringFormatValueWrapper tmpFormatWrapper;
				MVCViewLabel tmpInitializedElement = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblPartialBidsGen");
				tmpInitializedElement.Controller = this;
				tmpInitializedElement.Id = "lblPartialBidsGen";
				// ParentElement takes whatever the cell field holds at this moment, which is null
				// if the cell has not been initialized yet.
				tmpInitializedElement.ParentElement = this._tblBiddingRulesTableTrPartialBidsRowTdCell1;
				tmpInitializedElement.HelpText = tmpValueWrapper;
				tmpInitializedElement.Title = tmpValueWrapper;
				tmpInitializedElement.Text = tmpValueWrapper;
				tmpController._lblPartialBidsGen = tmpInitializedElement;
				// This branch runs only when Text is a format wrapper. It turns each format value
				// into a pair with an empty SymbolName and the value, or an empty string when the
				// value has none.
				if ((this._lblPartialBidsGen.Text is StringFormatValueWrapper)) {
					tmpValues = new List<object>();
					tmpFormatWrapper = (this._lblPartialBidsGen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> tmpValueItem in tmpFormatWrapper.Values) {
						tmpValues.Add(new {
								SymbolName = string.Empty,
								Value = (tmpValueItem.HasValue ? tmpValueItem.Value : string.Empty)});
					}
					// The list is stored as JSON in the data-sentencevalues HTML attribute. Two
					// values, "a" and one without a value, give a two-item list whose Values are
					// "a" and "".
					this._lblPartialBidsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(tmpValues);
				}
				this.AddViewElementInstance("PartialBidsGen", this._lblPartialBidsGen);
			}
		}
		
		public virtual void InitializeBiddingRulesTablePartialBidsRowCell2Element()
		{
			// The cell is stored in its field before its children are built, so
			// InitializePartialBidsElement can pick it up as the radio group's parent.
			if ((this._tblBiddingRulesTableTrPartialBidsRowTdCell2 == null)) {
				ProcedureEditControllerGenerated tmpController1 = this;
				MVCViewTableCell tmpInitializedElement1 = new MVCViewTableCell(null);
				tmpInitializedElement1.Controller = this;
				tmpInitializedElement1.Id = "tblBiddingRulesTable_trPartialBidsRow_tdCell2";
				tmpInitializedElement1.CssClass = "Field";
				tmpInitializedElement1.ParentElement = this._tblBiddingRulesTableTrPartialBidsRow;
				tmpController1._tblBiddingRulesTableTrPartialBidsRowTdCell2 = tmpInitializedElement1;
				this._tblBiddingRulesTableTrPartialBidsRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializePartialBidsElement();
				// This adds whatever the field holds after the call. If the group was created
				// earlier, the existing instance is added here.
				this._tblBiddingRulesTableTrPartialBidsRowTdCell2.ChildElements.Add(this._rdbgPartialBids);
				this.AddViewElementInstance("BiddingRulesTablePartialBidsRowCell2", this._tblBiddingRulesTableTrPartialBidsRowTdCell2);
			}
		}
		
		public virtual void InitializePartialBidsElement()
		{
			IValueWrapper<string> tmpValueWrapper1;
			MVCViewElementNodeIdentifier tmpNodeIdentifier;
			MVCViewRadioButtonGroup tmpGivenElementValue;
			// The delegate is declared null and filled in just below, so ValueNode always receives
			// the lambda.
			Func<INode> tmpValueNodeFunction = null;
			if ((this._rdbgPartialBids == null)) {
				tmpValueWrapper1 = new StringValueWrapper("");
				ProcedureEditControllerGenerated tmpController2 = this;
				tmpGivenElementValue = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgPartialBidsFalseText");
				tmpGivenElementValue.Controller = this;
				tmpGivenElementValue.Id = "rdbgPartialBids";
				tmpGivenElementValue.Name = "rdbgPartialBids";
				MVCViewRadioButtonGroup tmpInitializedElement2 = tmpGivenElementValue;
				if ((tmpValueNodeFunction == null)) {
					// The lambda reads the model each time it is invoked rather than once at
					// setup, so it follows the current request's AcceptPartialBids node.
					tmpValueNodeFunction = () => this.Model.CurrentRequest.Value.AcceptPartialBids;
				}
				tmpInitializedElement2.ValueNode = tmpValueNodeFunction;
				tmpInitializedElement2.ParentElement = this._tblBiddingRulesTableTrPartialBidsRowTdCell2;
				tmpInitializedElement2.HelpText = tmpValueWrapper1;
				tmpInitializedElement2.Title = tmpValueWrapper1;
				tmpController2._rdbgPartialBids = tmpInitializedElement2;
				// The boolean item creator takes the AcceptPartialBids node as it is now. It gets
				// Yes and No display texts and the true and false text keys, in that order.
				this._rdbgPartialBids.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgPartialBids, this.Model.CurrentRequest.Value.AcceptPartialBids, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgPartialBidsTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgPartialBidsFalseText");
				// The node is tagged only when a request exists, the node is non-null and it is
				// enabled. The NodeId's Name is set to the group's Name, rdbgPartialBids.
				if (this.Model.CurrentRequest.HasValue
							&& (this.Model.CurrentRequest.Value.AcceptPartialBids != null)
							&& this.Model.CurrentRequest.Value.AcceptPartialBids.IsEnabled) {
					tmpNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.AcceptPartialBids);
					tmpNodeIdentifier.Name = "rdbgPartialBids";
					this.Model.CurrentRequest.Value.AcceptPartialBids.NodeId = tmpNodeIdentifier;
				}
				this.AddViewElementInstance("PartialBids", this._rdbgPartialBids);
			}
		}
		
		public virtual void InitializeBiddingRulesTablePartialBidsRowCell3Element()
		{
			// Validation cell of the partial bids row. Unlike the field cell it gets no child
			// collection here.
			if ((this._tblBiddingRulesTableTrPartialBidsRowTdCell3 == null)) {
				ProcedureEditControllerGenerated tmpController3 = this;
				MVCViewTableCell tmpInitializedElement3 = new MVCViewTableCell(null);
				tmpInitializedElement3.Controller = this;
				tmpInitializedElement3.Id = "tblBiddingRulesTable_trPartialBidsRow_tdCell3";
				tmpInitializedElement3.CssClass = "Validation";
				tmpInitializedElement3.ParentElement = this._tblBiddingRulesTableTrPartialBidsRow;
				tmpController3._tblBiddingRulesTableTrPartialBidsRowTdCell3 = tmpInitializedElement3;
				this.AddViewElementInstance("BiddingRulesTablePartialBidsRowCell3", this._tblBiddingRulesTableTrPartialBidsRowTdCell3);
			}
		}
		
		public virtual void InitializeBiddingRulesTableExtraItemsRowElement()
		{
			MVCViewTableRow tmpGivenElementValue1;
			// The delegate is built once and wrapped in a DelegateValueWrapper, so the row's
			// visibility is computed each time it is read, not at initialization.
			Func<bool?> tmpVisibleFunction = null;
			if ((this._tblBiddingRulesTableTrExtraItemsRow == null)) {
				ProcedureEditControllerGenerated tmpController4 = this;
				tmpGivenElementValue1 = new MVCViewTableRow(null);
				tmpGivenElementValue1.Controller = this;
				tmpGivenElementValue1.Id = "tblBiddingRulesTable_trExtraItemsRow";
				MVCViewTableRow tmpInitializedElement4 = tmpGivenElementValue1;
				if ((tmpVisibleFunction == null)) {
					// The row is visible only if AcceptExtraItems is visible and AcceptVariantBids
					// holds a value whose inner Value is true. If AcceptVariantBids has no value,
					// or its value is false or null, the row is hidden.
					tmpVisibleFunction = () => this.Model.CurrentRequest.Value.AcceptExtraItems.IsVisible
								&& this.Model.CurrentRequest.Value.AcceptVariantBids.HasValue
								&& (this.Model.CurrentRequest.Value.AcceptVariantBids.Value.Value == true);
				}
				tmpInitializedElement4.IsVisible = new DelegateValueWrapper<bool?>(tmpVisibleFunction);
				tmpInitializedElement4.ParentElement = this._tblBiddingRulesTable;
				tmpController4._tblBiddingRulesTableTrExtraItemsRow = tmpInitializedElement4;
				// The cells are added in order 1, 2, 3, so the collection holds label, field and
				// third cell in that order. Each cell is stored in its field before being added.
				this._tblBiddingRulesTableTrExtraItemsRow.Cells = new MVCViewTableCellCollection();
				this.InitializeBiddingRulesTableExtraItemsRowCell1Element();
				this._tblBiddingRulesTableTrExtraItemsRow.Cells.Add(this._tblBiddingRulesTableTrExtraItemsRowTdCell1);
				this.InitializeBiddingRulesTableExtraItemsRowCell2Element();
				this._tblBiddingRulesTableTrExtraItemsRow.Cells.Add(this._tblBiddingRulesTableTrExtraItemsRowTdCell2);
				this.InitializeBiddingRulesTableExtraItemsRowCell3Element();
				this._tblBiddingRulesTableTrExtraItemsRow.Cells.Add(this._tblBiddingRulesTableTrExtraItemsRowTdCell3);
				this.AddViewElementInstance("BiddingRulesTableExtraItemsRow", this._tblBiddingRulesTableTrExtraItemsRow);
			}
		}
		
		public virtual void InitializeBiddingRulesTableExtraItemsRowCell1Element()
		{
			// Label cell of the extra items row, built the same way as the partial bids label
			// cell.
			if ((this._tblBiddingRulesTableTrExtraItemsRowTdCell1 == null)) {
				ProcedureEditControllerGenerated tmpController5 = this;
				MVCViewTableCell tmpInitializedElement5 = new MVCViewTableCell(null);
				tmpInitializedElement5.Controller = this;
				tmpInitializedElement5.Id = "tblBiddingRulesTable_trExtraItemsRow_tdCell1";
				tmpInitializedElement5.CssClass = "Label";
				tmpInitializedElement5.ParentElement = this._tblBiddingRulesTableTrExtraItemsRow;
				tmpController5._tblBiddingRulesTableTrExtraItemsRowTdCell1 = tmpInitializedElement5;
				// The child collection must exist before InitializeExtraItemsGenElement runs, and
				// the cell field must already be set so the label's ParentElement is this cell.
				this._tblBiddingRulesTableTrExtraItemsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeExtraItemsGenElement();
				this._tblBiddingRulesTableTrExtraItemsRowTdCell1.ChildElements.Add(this._lblExtraItemsGen);
				this.AddViewElementInstance("BiddingRulesTableExtraItemsRowCell1", this._tblBiddingRulesTableTrExtraItemsRowTdCell1);
			}
		}
		
		public virtual void InitializeExtraItemsGenElement()
		{
			if ((this._lblExtraItemsGen == null)) {
				// Same pattern as the partial bids label, with "Extra Items" as the help text,
				// title and text.
				IValueWrapper<string> tmpValueWrapper2 = new StringValueWrapper("Extra Items");
				ProcedureEditControllerGenerated tmpController6 = this;
				List<object> tmpValues1;
				StringFormatValueWrapper tmpFormatWrapper1;
				MVCViewLabel tmpInitializedElement6 = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblExtraItemsGen");
				tmpInitializedElement6.Controller = this;
				tmpInitializedElement6.Id = "lblExtraItemsGen";
				tmpInitializedElement6.ParentElement = this._tblBiddingRulesTableTrExtraItemsRowTdCell1;
				tmpInitializedElement6.HelpText = tmpValueWrapper2;
				tmpInitializedElement6.Title = tmpValueWrapper2;
				tmpInitializedElement6.Text = tmpValueWrapper2;
				tmpController6._lblExtraItemsGen = tmpInitializedElement6;
				// Runs only for a format wrapper and stores its values as JSON in
				// data-sentencevalues, using an empty string for any value without one.
				if ((this._lblExtraItemsGen.Text is StringFormatValueWrapper)) {
					tmpValues1 = new List<object>();
					tmpFormatWrapper1 = (this._lblExtraItemsGen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> tmpValueItem1 in tmpFormatWrapper1.Values) {
						tmpValues1.Add(new {
								SymbolName = string.Empty,
								Value = (tmpValueItem1.HasValue ? tmpValueItem1.Value : string.Empty)});
					}
					this._lblExtraItemsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(tmpValues1);
				}
				// Registered under ExtraItemsGen, which is also the key this label is found by.
				this.AddViewElementInstance("ExtraItemsGen", this._lblExtraItemsGen);
			}
		}
		
		public virtual void InitializeBiddingRulesTableExtraItemsRowCell2Element()
		{
			// Field cell of the extra items row. It holds the _rdbgExtraItems radio group.
			if ((this._tblBiddingRulesTableTrExtraItemsRowTdCell2 == null)) {
				ProcedureEditControllerGenerated tmpController7 = this;
				MVCViewTableCell tmpInitializedElement7 = new MVCViewTableCell(null);
				tmpInitializedElement7.Controller = this;
				tmpInitializedElement7.Id = "tblBiddingRulesTable_trExtraItemsRow_tdCell2";
				tmpInitializedElement7.CssClass = "Field";
				tmpInitializedElement7.ParentElement = this._tblBiddingRulesTableTrExtraItemsRow;
				tmpController7._tblBiddingRulesTableTrExtraItemsRowTdCell2 = tmpInitializedElement7;
				// The collection is created before InitializeExtraItemsElement is called, and the
				// cell field is already set at that point.
				this._tblBiddingRulesTableTrExtraItemsRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeExtraItemsElement();
				// This adds the _rdbgExtraItems field as it stands once
				// InitializeExtraItemsElement returns.
				this._tblBiddingRulesTableTrExtraItemsRowTdCell2.ChildElements.Add(this._rdbgExtraItems);
				this.AddViewElementInstance("BiddingRulesTableExtraItemsRowCell2", this._tblBiddingRulesTableTrExtraItemsRowTdCell2);
			}
		}
	}
}
