/*
 * Builds the auction-details view elements for editing how many decimal places request totals use,
 * plus the bidding-rules fieldset. Each Initialize method creates its element only while the
 * backing field is still null. It wires the element to this controller and a parent field, stores
 * it, and registers it with the base class under a fixed key. Container initializers store
 * themselves before calling their child's initializer, because the child reads that field as its
 * parent. If _trRequestTotalDecimalNumbe_Container, _fdsAuctionDetails or
 * _lblRequestTotalDecimalNumber_Label are still null when these run, the new elements get a null
 * parent or label.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Translations;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions.Computation;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Traits;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Traits;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.Attributes;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Traits;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Traits;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Eauctions.Controllers;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Models;
using AlneDex.CommonBusiness.Models.Traits;
using AlneDex.CommonBusiness.Expressions.Computation.Traits;
using AlneDex.BusinessItemLibrary.Expressions.Computation;
using AlneDex.BusinessItemLibrary.Expressions.Computation.Traits;


namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
	public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel>
	{
		/// <summary>
		/// Each field caches one element; null means it has not been built yet, which is what makes
		/// every initializer run its body once.
		/// </summary>
		protected MVCViewFieldSet _fdsAuctionDetails;
		protected MVCViewTableRow _trRequestTotalDecimalNumbe_Container;
		protected MVCViewLabel _lblRequestTotalDecimalNumber_Label;
		protected MVCViewTableCell _trRequestTotalDecimalNumbe_ContainerTdCell2;
		protected MvcViewNumericBox _nbxRequestTotalDecimalNumber_Field;
		protected MVCViewTableCell _trRequestTotalDecimalNumbe_ContainerTdCell3;
		protected MVCViewFieldSet _fdsBidersGridOptions;
		protected MVCViewTable _tblBiddersGridTable;
		
		
		/// <summary>
		/// Creates the "Field" cell of the total-decimal row and places the numeric box inside it.
		/// </summary>
		public virtual void InitializeRequestTotalDecimalNumbe_ContainerCell2Element()
		{
			if(_trRequestTotalDecimalNumbe_ContainerTdCell2 == null)
			{
				var element = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trRequestTotalDecimalNumbe_Container_tdCell2",

					CssClass = "Field",
					ParentElement = _trRequestTotalDecimalNumbe_Container
				};
				
				// Must be assigned before the box is initialized, since the box copies this field
				// into its ParentElement.
				_trRequestTotalDecimalNumbe_ContainerTdCell2 = element;
				_trRequestTotalDecimalNumbe_ContainerTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				// The box must exist before it is added, otherwise a null child would be added to
				// the collection.
				InitializeRequestTotalDecimalNumber_FieldElement();
				_trRequestTotalDecimalNumbe_ContainerTdCell2.ChildElements.Add(_nbxRequestTotalDecimalNumber_Field);
			
				base.AddViewElementInstance("RequestTotalDecimalNumbe_ContainerCell2", _trRequestTotalDecimalNumbe_ContainerTdCell2);
			}
		}
		
		/// <summary>
		/// Creates the numeric box bound to Model.CurrentRequest.Value.TotalsDecimalPlaces, with
		/// bounds taken from that node when present.
		/// </summary>
		public virtual void InitializeRequestTotalDecimalNumber_FieldElement()
		{
			if(_nbxRequestTotalDecimalNumber_Field == null)
			{
				// One empty wrapper serves as both help text and tooltip title.
				var eventHelpTextDefaultValue = new StringValueWrapper(@"");
				
				
				
				var element = new MvcViewNumericBox("BusinessLine.Eauctions.EAuctionRequestEdit.nbxRequestTotalDecimalNumber_Field")
				{
					Controller = this,
					Id = "nbxRequestTotalDecimalNumber_Field",
					Name = "nbxRequestTotalDecimalNumber_Field",
				ValueNode = (() => Model.CurrentRequest.Value.TotalsDecimalPlaces),

					CssClass = "Width15 AlignRight",
					ParentElement = _trRequestTotalDecimalNumbe_ContainerTdCell2,
					HelpText = eventHelpTextDefaultValue,
					Title = eventHelpTextDefaultValue
				};
				
				_nbxRequestTotalDecimalNumber_Field = element;
				_nbxRequestTotalDecimalNumber_Field.AssociatedLabel = _lblRequestTotalDecimalNumber_Label;
				
				// An integer mask suits a count of decimal places.
				_nbxRequestTotalDecimalNumber_Field.MaskType = NumberDataMask.Int;
				_nbxRequestTotalDecimalNumber_Field.Value = Model.CurrentRequest.Value.TotalsDecimalPlaces;
				
				
				// Uses the node's own minimum only when the node, its MinValue and a value inside
				// it all exist. For example, a node with no MinValue gets 0 as the minimum.
				if(Model.CurrentRequest.Value.TotalsDecimalPlaces != null && Model.CurrentRequest.Value.TotalsDecimalPlaces.MinValue != null && Model.CurrentRequest.Value.TotalsDecimalPlaces.MinValue.HasValue)
					_nbxRequestTotalDecimalNumber_Field.MinValue = Model.CurrentRequest.Value.TotalsDecimalPlaces.MinValue;
				else
					_nbxRequestTotalDecimalNumber_Field.MinValue = new IntValueWrapper(0);
			
				// The maximum falls back to 99 the same way, so a node without bounds allows 0 to
				// 99.
				if(Model.CurrentRequest.Value.TotalsDecimalPlaces != null && Model.CurrentRequest.Value.TotalsDecimalPlaces.MaxValue != null && Model.CurrentRequest.Value.TotalsDecimalPlaces.MaxValue.HasValue)
					_nbxRequestTotalDecimalNumber_Field.MaxValue = Model.CurrentRequest.Value.TotalsDecimalPlaces.MaxValue;
				else
					_nbxRequestTotalDecimalNumber_Field.MaxValue = new IntValueWrapper(99);
			
				// Attaches a node identifier only for a present, enabled node, so the model node
				// can be traced back to this field by name. The label formats "Total Decimal
				// Number{0}" with ":" to give "Total Decimal Number:".
				if(Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.TotalsDecimalPlaces != null && Model.CurrentRequest.Value.TotalsDecimalPlaces.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.TotalsDecimalPlaces) { Name = "nbxRequestTotalDecimalNumber_Field" };
					nodeIdentifier.Label = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Total Decimal Number{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") }) };
					// The sentence code points at the label's code, not the box's own code passed
					// to the constructor.
					nodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Eauctions.EAuctionRequestEdit.lblRequestTotalDecimalNumber_Label");
					Model.CurrentRequest.Value.TotalsDecimalPlaces.NodeId = nodeIdentifier;
				}
				
				// The key drops the "nbx" prefix; other code looking up this element must use this
				// exact string.
				base.AddViewElementInstance("RequestTotalDecimalNumber_Field", _nbxRequestTotalDecimalNumber_Field);
			}
		}
		
		/// <summary>
		/// Creates the row's "Validation" cell; it gets no child collection here.
		/// </summary>
		public virtual void InitializeRequestTotalDecimalNumbe_ContainerCell3Element()
		{
			if(_trRequestTotalDecimalNumbe_ContainerTdCell3 == null)
			{
				var element = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trRequestTotalDecimalNumbe_Container_tdCell3",

					CssClass = "Validation",
					ParentElement = _trRequestTotalDecimalNumbe_Container
				};
				
				_trRequestTotalDecimalNumbe_ContainerTdCell3 = element;
				
				
				base.AddViewElementInstance("RequestTotalDecimalNumbe_ContainerCell3", _trRequestTotalDecimalNumbe_ContainerTdCell3);
			}
		}
		
				
		/// <summary>
		/// Creates the "Bidding Rules" fieldset inside the auction-details fieldset.
		/// </summary>
		public virtual void InitializeBidersGridOptionsElement()
		{
			if(_fdsBidersGridOptions == null)
			{
				var eventHelpTextDefaultValue = new StringValueWrapper(@"Bidding Rules");
				
				
				
				// IsVisible is a delegate, so visibility is worked out when it is read, not at
				// build time. The fieldset shows if at least one of the eight bidding options on
				// Model.CurrentEAuctionRequest is visible.
				var element = new MVCViewFieldSet("BusinessLine.Eauctions.EAuctionRequestEdit.fdsBidersGridOptions")
				{
					Controller = this,
					Id = "fdsBidersGridOptions",
				IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentEAuctionRequest.Value.RankBiddingLine.IsVisible || Model.CurrentEAuctionRequest.Value.ShowFinalRanking.IsVisible || Model.CurrentEAuctionRequest.Value.NoShowValueRank.IsVisible || Model.CurrentEAuctionRequest.Value.HideBidderCurrentBid.IsVisible || Model.CurrentEAuctionRequest.Value.OnlyAllowBidsBellowBest.IsVisible || Model.CurrentEAuctionRequest.Value.EAuctionBestBid.IsVisible || Model.CurrentEAuctionRequest.Value.OtherBiddersKnown.IsVisible || Model.CurrentEAuctionRequest.Value.BiddersNameAuctionOwner.IsVisible),

					ParentElement = _fdsAuctionDetails,
					HelpText = eventHelpTextDefaultValue,
					Title = eventHelpTextDefaultValue
				};
				
				_fdsBidersGridOptions = element;
				
				// The legend reuses the help-text wrapper, so legend, help text and title all show
				// "Bidding Rules".
				_fdsBidersGridOptions.Legend = eventHelpTextDefaultValue;
				_fdsBidersGridOptions.SentenceCode = "BusinessLine.Eauctions.EAuctionRequestEdit.fdsBidersGridOptions.ScreenElementHelpText";
				_fdsBidersGridOptions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				// Builds the bidders table before it is added as the fieldset's only child.
				InitializeBiddersGridTableElement();
				_fdsBidersGridOptions.ChildElements.Add(_tblBiddersGridTable);
			
				base.AddViewElementInstance("BidersGridOptions", _fdsBidersGridOptions);
			}
		}
	}
}
