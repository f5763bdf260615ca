/*
 * Builds part of the procedure edit page's view tree on the controller: the test-auction radio
 * field and its table cells, the "Bidding Rules" field set, and the first row of its bidders-name
 * table. Each initializer creates its element only when the backing field is still null, links it
 * to this controller and to a parent field, then calls the initializers of its children and adds
 * the results to its child or cell collection. Parents therefore drive construction top-down, and
 * call order decides child order. Every built element is also registered under a string key with
 * AddViewElementInstance, so one instance is shared through both the field and the registry.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.Common.Tree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;


using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts.Client;
using Newtonsoft.Json;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// Each field is null until its initializer runs and then keeps the same element for the
		/// controller's lifetime; this row is only read here, as the parent of its two cells.
		/// </summary>
		protected MVCViewTableRow _fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1 = null;
		protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell2 = null;
		protected MVCViewRadioButtonGroup _rdbgTestAuction_Field = null;
		protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell3 = null;
		protected MVCViewFieldSet _fdsBidersGridOptions = null;
		protected MVCViewTable _fdsBidersGridOptionsTblBiddersName_Container = null;
		protected MVCViewTableRow _fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1 = null;
		protected MVCViewTableCell _fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell1 = null;
		protected MVCViewLabel _lblBiddersName_Label = null;
		protected MVCViewTableCell _fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell2 = null;
		protected MVCViewTableCell _fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell3 = null;
		protected MVCViewTableRow _trBiddersNameRow2 = null;
		protected MVCViewTable _fdsBidersGridOptionsTblShowRankToBidders_Container = null;
		protected MVCViewTable _fdsBidersGridOptionsTblNoShowValueRank_Container = null;
		protected MVCViewTable _fdsBidersGridOptionsTblHideBidderCurrentBid_Container = null;
		protected MVCViewTable _fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_Container = null;
		protected MVCViewTable _fdsBidersGridOptionsTblBestBid_Container = null;

		#region Controller's elements initialization

		/// <summary>
		/// Builds the Field-styled cell that holds the test-auction radio group, creating the radio
		/// group through its own initializer before adding it as the only child.
		/// </summary>
		public virtual void InitializeAuctionDetailsFieldSetTestAuction_ContainerRow1Cell2Element()
		{
			// The null guard makes repeat calls no-ops, so a parent can call this freely and the
			// key below is registered just once per controller.
			if (_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell2 == null)
			{
				_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell2 = new MVCViewTableCell();
				_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell2.Controller = this;
				_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell2.Id = "fdsAuctionDetailsFieldSet_tblTestAuction_Container_trRow1_tdCell2";
				_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell2.CssClass = "Field";
				// ParentElement takes whatever the row field holds at this moment, so it is
				// non-null only if the row was built before this cell.
				_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell2.ParentElement = _fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1;
				_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeTestAuction_FieldElement();
				this._fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell2.ChildElements.Add(this._rdbgTestAuction_Field);
				// The registry key is the method name without "Initialize" and "Element", a
				// pattern every initializer here follows.
				this.AddViewElementInstance("AuctionDetailsFieldSetTestAuction_ContainerRow1Cell2", _fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell2);
			}
		}

		/// <summary>
		/// Builds the Yes/No radio group bound to the current e-auction request's TestAuction node,
		/// wiring a postback on click and tagging the node with the field's name.
		/// </summary>
		public virtual void InitializeTestAuction_FieldElement()
		{
			if (_rdbgTestAuction_Field == null)
			{
				StringValueWrapper toolTipWrapper = new StringValueWrapper("");
				_rdbgTestAuction_Field = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgTestAuction_FieldFalseText");
				_rdbgTestAuction_Field.Controller = this;
				_rdbgTestAuction_Field.Id = "rdbgTestAuction_Field";
				// A lambda, so the model is read each time the value is needed rather than once
				// here; reading it dereferences CurrentEAuctionRequest.Value.
				_rdbgTestAuction_Field.ValueNode = () => this.Model.CurrentEAuctionRequest.Value.TestAuction;
				_rdbgTestAuction_Field.Name = "rdbgTestAuction_Field";
				_rdbgTestAuction_Field.CssClass = "DisplayInline";
				_rdbgTestAuction_Field.ParentElement = _fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell2;
				// The same wrapper object is given to both HelpText and Title.
				_rdbgTestAuction_Field.HelpText = toolTipWrapper;
				_rdbgTestAuction_Field.Title = toolTipWrapper;
				// A click posts back to the TestAuctionChanged action of this controller and area
				// over Ajax, with BlockForm on and BypassFormSubmit off, so the form is part of
				// the request.
				_rdbgTestAuction_Field.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "TestAuctionChanged",
					UseAjax = true,
					BlockForm = true
				});
				// Unlike ValueNode, the creator gets the TestAuction value as read now, at
				// initialization, together with the Yes/No captions and their sentence codes for
				// true and false.
				this._rdbgTestAuction_Field.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgTestAuction_Field, this.Model.CurrentEAuctionRequest.Value.TestAuction, new StringValueWrapper("Yes"),
					new StringValueWrapper("No"),
					"BusinessLine.Tendering.ProcedureEdit.rdbgTestAuction_FieldTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgTestAuction_FieldFalseText");
				// The identifier is attached only when a request exists, its TestAuction node is
				// non-null and that node is enabled; in any other case NodeId is left as it was.
				if (this.Model.CurrentEAuctionRequest.HasValue && this.Model.CurrentEAuctionRequest.Value.TestAuction != null &&
					this.Model.CurrentEAuctionRequest.Value.TestAuction.IsEnabled)
				{
					MVCViewElementNodeIdentifier tmpIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentEAuctionRequest.Value.TestAuction);
					// The identifier carries the same name as the field's Id and Name, which ties
					// the model node to this element.
					tmpIdentifier.Name = "rdbgTestAuction_Field";
					this.Model.CurrentEAuctionRequest.Value.TestAuction.NodeId = tmpIdentifier;
				}
				// The configuration key is the controller name plus the same TestAuctionChanged
				// action that the click trigger targets.
				this.GetServiceActionConfiguration(new string[]{"ProcedureEdit.TestAuctionChanged"}, this._rdbgTestAuction_Field);
				this.AddViewElementInstance("TestAuction_Field", _rdbgTestAuction_Field);
			}
		}

		/// <summary>
		/// Builds the Validation-styled third cell of the test-auction row. Unlike cell 2, it
		/// assigns no child collection and adds nothing to it.
		/// </summary>
		public virtual void InitializeAuctionDetailsFieldSetTestAuction_ContainerRow1Cell3Element()
		{
			if (_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell3 == null)
			{
				_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell3 = new MVCViewTableCell();
				_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell3.Controller = this;
				_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell3.Id = "fdsAuctionDetailsFieldSet_tblTestAuction_Container_trRow1_tdCell3";
				_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell3.CssClass = "Validation";
				_fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell3.ParentElement = _fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1;
				this.AddViewElementInstance("AuctionDetailsFieldSetTestAuction_ContainerRow1Cell3", _fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell3);
			}
		}

		/// <summary>
		/// Builds the "Bidding Rules" field set and its six option tables, each created by its own
		/// initializer and then appended.
		/// </summary>
		public virtual void InitializeBidersGridOptionsElement()
		{
			if (_fdsBidersGridOptions == null)
			{
				StringValueWrapper sentenceWrapper = new StringValueWrapper("Bidding Rules");
				// The constructor and SentenceCode get the same sentence code, while Legend gets
				// the literal caption as its own wrapper.
				_fdsBidersGridOptions = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsBidersGridOptions");
				_fdsBidersGridOptions.Controller = this;
				_fdsBidersGridOptions.Id = "fdsBidersGridOptions";
				// The parent is the auction details field set field as it stands when this runs.
				_fdsBidersGridOptions.ParentElement = _fdsAuctionDetailsFieldSet;
				_fdsBidersGridOptions.SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsBidersGridOptions";
				_fdsBidersGridOptions.Legend = new StringValueWrapper("Bidding Rules");
				_fdsBidersGridOptions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each table is initialized right before it is added, so the rendering order is
				// bidders name, show rank, no-show value rank, hide current bid, only bids below
				// best, best bid.
				this.InitializeBidersGridOptionsBiddersName_ContainerElement();
				this._fdsBidersGridOptions.ChildElements.Add(this._fdsBidersGridOptionsTblBiddersName_Container);
				this.InitializeBidersGridOptionsShowRankToBidders_ContainerElement();
				this._fdsBidersGridOptions.ChildElements.Add(this._fdsBidersGridOptionsTblShowRankToBidders_Container);
				this.InitializeBidersGridOptionsNoShowValueRank_ContainerElement();
				this._fdsBidersGridOptions.ChildElements.Add(this._fdsBidersGridOptionsTblNoShowValueRank_Container);
				this.InitializeBidersGridOptionsHideBidderCurrentBid_ContainerElement();
				this._fdsBidersGridOptions.ChildElements.Add(this._fdsBidersGridOptionsTblHideBidderCurrentBid_Container);
				this.InitializeBidersGridOptionsOnlyAllowBidsBellowBest_ContainerElement();
				this._fdsBidersGridOptions.ChildElements.Add(this._fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_Container);
				this.InitializeBidersGridOptionsBestBid_ContainerElement();
				this._fdsBidersGridOptions.ChildElements.Add(this._fdsBidersGridOptionsTblBestBid_Container);
				this.AddViewElementInstance("BidersGridOptions", _fdsBidersGridOptions);
			}
		}

		/// <summary>
		/// Builds the Form-styled table for the bidders-name option with two rows, the first built
		/// through its own initializer and then _trBiddersNameRow2.
		/// </summary>
		public virtual void InitializeBidersGridOptionsBiddersName_ContainerElement()
		{
			if (_fdsBidersGridOptionsTblBiddersName_Container == null)
			{
				_fdsBidersGridOptionsTblBiddersName_Container = new MVCViewTable();
				_fdsBidersGridOptionsTblBiddersName_Container.Controller = this;
				_fdsBidersGridOptionsTblBiddersName_Container.Id = "fdsBidersGridOptions_tblBiddersName_Container";
				_fdsBidersGridOptionsTblBiddersName_Container.CssClass = "Form";
				_fdsBidersGridOptionsTblBiddersName_Container.ParentElement = _fdsBidersGridOptions;
				_fdsBidersGridOptionsTblBiddersName_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeBidersGridOptionsBiddersName_ContainerBiddersNameRow1Element();
				this._fdsBidersGridOptionsTblBiddersName_Container.ChildElements.Add(this._fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1);
				// Row 2 must follow row 1 here because row 1's label cell spans two rows and
				// relies on the next row to fill that span.
				this.InitializeBiddersNameRow2Element();
				this._fdsBidersGridOptionsTblBiddersName_Container.ChildElements.Add(this._trBiddersNameRow2);
				this.AddViewElementInstance("BidersGridOptionsBiddersName_Container", _fdsBidersGridOptionsTblBiddersName_Container);
			}
		}

		/// <summary>
		/// Builds the first bidders-name row. Rows collect their cells in Cells, not ChildElements,
		/// and the three cells are added in column order.
		/// </summary>
		public virtual void InitializeBidersGridOptionsBiddersName_ContainerBiddersNameRow1Element()
		{
			if (_fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1 == null)
			{
				_fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1 = new MVCViewTableRow();
				_fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1.Controller = this;
				_fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1.Id = "fdsBidersGridOptions_tblBiddersName_Container_trBiddersNameRow1";
				// Visibility is a delegate, so the row shows or hides with the
				// BiddersNameAuctionOwner node's IsVisible each time it is evaluated, not as it
				// was at build time.
				_fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1.IsVisible = 
					new DelegateValueWrapper<bool?>(() => this.Model.CurrentEAuctionRequest.Value.BiddersNameAuctionOwner.IsVisible);
				_fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1.ParentElement = _fdsBidersGridOptionsTblBiddersName_Container;
				_fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeBidersGridOptionsBiddersName_ContainerBiddersNameRow1Cell1Element();
				this._fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1.Cells.Add(this._fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell1);
				this.InitializeBidersGridOptionsBiddersName_ContainerBiddersNameRow1Cell2Element();
				this._fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1.Cells.Add(this._fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell2);
				this.InitializeBidersGridOptionsBiddersName_ContainerBiddersNameRow1Cell3Element();
				this._fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1.Cells.Add(this._fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell3);
				this.AddViewElementInstance("BidersGridOptionsBiddersName_ContainerBiddersNameRow1", _fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1);
			}
		}

		/// <summary>
		/// Builds the top-aligned label cell of the first bidders-name row and puts the
		/// bidders-name label in it.
		/// </summary>
		public virtual void InitializeBidersGridOptionsBiddersName_ContainerBiddersNameRow1Cell1Element()
		{
			if (_fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell1 == null)
			{
				_fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell1 = new MVCViewTableCell();
				_fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell1.Controller = this;
				_fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell1.Id = "fdsBidersGridOptions_tblBiddersName_Container_trBiddersNameRow1_tdCell1";
				_fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell1.CssClass = "Label AlignTop";
				_fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell1.ParentElement = _fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1;
				// A span of 2 stretches this cell over row 1 and row 2, so row 2 supplies one cell
				// fewer in the label column.
				_fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell1.RowSpan = new IntValueWrapper(2);
				_fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is created through its own initializer before being added, which keeps
				// it shared with the label field and its registry entry.
				this.InitializeBiddersName_LabelElement();
				this._fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell1.ChildElements.Add(this._lblBiddersName_Label);
				this._fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell1.RowSpan = new IntValueWrapper(2);
				this.AddViewElementInstance("BidersGridOptionsBiddersName_ContainerBiddersNameRow1Cell1", _fdsBidersGridOptionsTblBiddersName_ContainerTrBiddersNameRow1TdCell1);
			}
		}

		#endregion // Controller's elements initialization
	}
}
