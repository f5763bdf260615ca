/*
 * Builds one part of the view-element tree for the negotiation round notice screen: a read-only
 * numeric box bound to the auction's maximum percentage, a label cell that shows the maximum
 * procedure value in a sentence, and two table rows that show only when the process allows an
 * auction. Each Initialize method creates its element only while the backing field is null, stores
 * it in that field and sets its parent from the parent's field as it stands at that moment.
 * Container methods first create their child collection, then call each child's Initialize method,
 * then add the child's field. The protected fields are the shared state that ties these calls
 * together, so a parent must be built before its children or their ParentElement stays null.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
	public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<NegotiationRoundNoticeViewModel>
	{
	
		
		/// <summary>
		/// Row that serves as the parent of the maximum-limit label cell.
		/// </summary>
		protected MVCViewTableRow _trValuesChangeLimitsMaxRow;
		
		protected MVCViewTableCell _tdValuesChangeLimitsMaxFieldCell;
		
		protected MvcViewNumericBox _nbxValuesChangeLimitsMaxField;
		
		protected MVCViewTableCell _tdValuesChangeDefaultLimitsMaxLabelCell;
		
		protected MVCViewLabel _tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel;
		
		protected MVCViewTableRow _trAllowInfoRow;
		
		protected MVCViewTableCell _trAllowInfoRowTdAllowInfoLabelCell;
		
		protected MVCViewLabel _lblAllowInfoLabel;
		
		protected MVCViewTableRow _trAllowEachBidderToViewTheirCurrentSubmitedValuesRow;
		
		protected MVCViewTableCell _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell;
		
		protected MVCViewTableCell _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell;
		
		protected MVCViewTableCell _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell;
		
		/// <summary>
		/// Sets up the numeric box that shows the auction's maximum percentage. It also copies the
		/// box's bounds and node identity from that model node.
		/// </summary>
		public virtual void InitializeValuesChangeLimitsMaxFieldElement()
		{
			// The null guard makes repeated calls do nothing, so the box and its settings are
			// built once.
			if (this._nbxValuesChangeLimitsMaxField == null)
			{
				StringValueWrapper helpAndTitleText = new StringValueWrapper("");
				
	
				NegotiationRoundNoticeViewControllerGenerated thisController = this;
				// ValueNode is a delegate, so it reads MaximumPercentage again each time it is
				// evaluated, while Value below takes the node current at this call. IsEnabled =
				// false makes the box display-only. ParentElement is the field cell as it is now,
				// so it is null if that cell has not been built yet.
				MvcViewNumericBox newElement = new MvcViewNumericBox("BusinessLine.Tendering.NegotiationRoundNoticeView.nbxValuesChangeLimitsMaxField") { Controller = this, Id = "nbxValuesChangeLimitsMaxField", Name="nbxValuesChangeLimitsMaxField", ValueNode = () => this.Model.Auction.Value.MaximumPercentage, IsEnabled = false, ParentElement = this._tdValuesChangeLimitsMaxFieldCell, HelpText= helpAndTitleText, Title = helpAndTitleText };
				thisController._nbxValuesChangeLimitsMaxField = newElement;
				this._nbxValuesChangeLimitsMaxField.MaskType = NumberDataMask.CurrencySecure;
				this._nbxValuesChangeLimitsMaxField.Value = this.Model.Auction.Value.MaximumPercentage;
				// Min and max are copied only when the node and that bound both have a value;
				// otherwise the box keeps its own defaults.
				if(this.Model.Auction.Value.MaximumPercentage != null && this.Model.Auction.Value.MaximumPercentage.MinValue != null && this.Model.Auction.Value.MaximumPercentage.MinValue.HasValue)
				{
					this._nbxValuesChangeLimitsMaxField.MinValue = this.Model.Auction.Value.MaximumPercentage.MinValue;
				}
				if(this.Model.Auction.Value.MaximumPercentage != null && this.Model.Auction.Value.MaximumPercentage.MaxValue != null && this.Model.Auction.Value.MaximumPercentage.MaxValue.HasValue)
				{
					this._nbxValuesChangeLimitsMaxField.MaxValue = this.Model.Auction.Value.MaximumPercentage.MaxValue;
				}
				// The node gets a NodeId only when it is enabled. That NodeId carries the box's
				// name, which links the model node back to this element.
				if(this.Model.Auction.HasValue && !(Object.ReferenceEquals(this.Model.Auction.Value.MaximumPercentage, null)) && this.Model.Auction.Value.MaximumPercentage.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.Auction.Value.MaximumPercentage);
					nodeId.Name = "nbxValuesChangeLimitsMaxField";
					this.Model.Auction.Value.MaximumPercentage.NodeId = nodeId;
				}
			}
		}
		
		
		public virtual void InitializeValuesChangeDefaultLimitsMaxLabelCellElement()
		{
			if (this._tdValuesChangeDefaultLimitsMaxLabelCell == null)
			{
				
	
				NegotiationRoundNoticeViewControllerGenerated thisController = this;
				// The cell is parented to the max-limits row through that row's current field
				// value.
				MVCViewTableCell newElement = new MVCViewTableCell() { Controller = this, Id = "tdValuesChangeDefaultLimitsMaxLabelCell", ParentElement = _trValuesChangeLimitsMaxRow };
				thisController._tdValuesChangeDefaultLimitsMaxLabelCell = newElement;
				// The collection must exist before the Add below, or the Add would fail on a null
				// collection.
				_tdValuesChangeDefaultLimitsMaxLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is built after the cell's field is assigned, so the label's
				// ParentElement picks up this cell.
				this.InitializeValuesChangeDefaultLimitsMaxLabelCellValuesChangeDefaultLimitsMaxLabelElement();
				_tdValuesChangeDefaultLimitsMaxLabelCell.ChildElements.Add(this._tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel);
			}
		}
		
		
		public virtual void InitializeValuesChangeDefaultLimitsMaxLabelCellValuesChangeDefaultLimitsMaxLabelElement()
		{
			if (this._tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel == null)
			{
				
	
				NegotiationRoundNoticeViewControllerGenerated thisController = this;
				MVCViewLabel newElement = new MVCViewLabel() { Controller = this, Id = "tdValuesChangeDefaultLimitsMaxLabelCell_lblValuesChangeDefaultLimitsMaxLabel", CssClass = "Label", ParentElement = _tdValuesChangeDefaultLimitsMaxLabelCell };
				thisController._tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel = newElement;
				// The text is a format sentence with MaxProcedureValue as its only value. For
				// example, a value of 20 renders as "<= (20 %)".
				this._tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel.Text = new StringFormatValueWrapper(){ FormatString = new StringValueWrapper("<= ({0} %)"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { this.Model.MaxProcedureValue })};
				// Text was assigned a StringFormatValueWrapper on the previous line, so this
				// branch always runs here.
				if(this._tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel.Text is StringFormatValueWrapper)
				{
					// Builds one unnamed pair holding the value's string, or an empty string when
					// MaxProcedureValue has no value. It is then serialized into the
					// data-sentencevalues attribute for the page.
					List<object> wrapperValues = new List<object>() { new { Name = string.Empty, Value = (this.Model.MaxProcedureValue.HasValue ? this.Model.MaxProcedureValue.Value.ToString() : string.Empty) } };
					_tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrapperValues);
				}
			}
		}
		
		
		
		public virtual void InitializeAllowInfoRowElement()
		{
			if (this._trAllowInfoRow == null)
			{
				
	
				NegotiationRoundNoticeViewControllerGenerated thisController = this;
				// The visibility delegate is evaluated on each read. The row shows only when
				// ProcessWillAllowAuction holds true, and a null or false value hides it.
				MVCViewTableRow newElement = new MVCViewTableRow() { Controller = this, Id = "trAllowInfoRow", IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.ProcessWillAllowAuction.Value.HasValue && this.Model.ProcessWillAllowAuction.Value.Value)), ParentElement = _tblAuctionSettingsTable };
				thisController._trAllowInfoRow = newElement;
				// The cell collection is created before the child cell is built and added.
				_trAllowInfoRow.Cells = new MVCViewTableCellCollection();
				this.InitializeAllowInfoRowAllowInfoLabelCellElement();
				_trAllowInfoRow.Cells.Add(this._trAllowInfoRowTdAllowInfoLabelCell);
			}
		}
		
		
		public virtual void InitializeAllowInfoRowAllowInfoLabelCellElement()
		{
			if (this._trAllowInfoRowTdAllowInfoLabelCell == null)
			{
				
	
				NegotiationRoundNoticeViewControllerGenerated thisController = this;
				// The cell is parented to the allow-info row, so that row's field must already be
				// set when this runs.
				MVCViewTableCell newElement = new MVCViewTableCell() { Controller = this, Id = "trAllowInfoRow_tdAllowInfoLabelCell", CssClass = "Label", ParentElement = _trAllowInfoRow };
				thisController._trAllowInfoRowTdAllowInfoLabelCell = newElement;
				_trAllowInfoRowTdAllowInfoLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeAllowInfoLabelElement();
				_trAllowInfoRowTdAllowInfoLabelCell.ChildElements.Add(this._lblAllowInfoLabel);
			}
		}
		
		
		public virtual void InitializeAllowInfoLabelElement()
		{
			if (this._lblAllowInfoLabel == null)
			{
				// One wrapper serves as the help text, title and text of the label.
				StringValueWrapper helpAndTitleText = new StringValueWrapper("Allow each bidder to know...");
				
	
				NegotiationRoundNoticeViewControllerGenerated thisController = this;
				MVCViewLabel newElement = new MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblAllowInfoLabel") { Controller = this, Id = "lblAllowInfoLabel", ParentElement = _trAllowInfoRowTdAllowInfoLabelCell, HelpText= helpAndTitleText, Title = helpAndTitleText, Text = helpAndTitleText };
				thisController._lblAllowInfoLabel = newElement;
				// This branch runs only if the label text is a format wrapper. Each format value
				// becomes an unnamed pair, with an empty string for a value that is missing.
				if(this._lblAllowInfoLabel.Text is StringFormatValueWrapper)
				{
				    List<object> wrapperValues = new List<object>();
				    var formattableText = this._lblAllowInfoLabel.Text as StringFormatValueWrapper;
				    foreach(var val in formattableText.Values)
				    {
				    	wrapperValues.Add(new { Name = string.Empty, Value = (val.HasValue ? val.Value : string.Empty) });
				    }
					// The pairs are stored as a serialized HTML attribute, in the same form the
					// max-limit label uses.
					_lblAllowInfoLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrapperValues);
				}
			}
		}
		
		
		
		public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowElement()
		{
			if (this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRow == null)
			{
				
	
				NegotiationRoundNoticeViewControllerGenerated thisController = this;
				// Uses the same visibility rule as the allow-info row, so both rows show or hide
				// together as ProcessWillAllowAuction changes.
				MVCViewTableRow newElement = new MVCViewTableRow() { Controller = this, Id = "trAllowEachBidderToViewTheirCurrentSubmitedValuesRow", IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.ProcessWillAllowAuction.Value.HasValue && this.Model.ProcessWillAllowAuction.Value.Value)), ParentElement = _tblAuctionSettingsTable };
				thisController._trAllowEachBidderToViewTheirCurrentSubmitedValuesRow = newElement;
				_trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells = new MVCViewTableCellCollection();
				// Each cell's Initialize call runs before its Add, so the field added is never the
				// null it held before the call. The cells go in label, field, validation order.
				this.InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCellElement();
				_trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells.Add(this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell);
				this.InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCellElement();
				_trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells.Add(this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell);
				// The validation cell is added last, after the label and field cells.
				this.InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCellElement();
				_trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells.Add(this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell);
			}
		}
	}
}
