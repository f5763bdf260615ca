/*
 * Builds the view-element tree for two rows of the bidders grid table on the e-auction request
 * edit form. The first row holds an other-bidders-known checkbox with its caption span and an
 * empty validation cell. The second begins a rank-to-bidders row with a two-row label cell and a
 * field cell. Each Initialize method creates its element once, guarded by a null check on its
 * backing field. It links the element to this controller and its parent, stores it, builds its
 * children by calling further Initialize methods, and registers it by name through
 * AddViewElementInstance. Visibility and values are lambdas over Model, so they are read at use
 * time rather than at build time.
 */
using System.Web;
using System.Web.Routing;
using System.Collections.Generic;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Login;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Services;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Helpers;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using AlneDex.BLTemplate.Services.Contracts.Helpers;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel>
	{
		public virtual void InitializeBiddersNameRow2Element()
		{
			// The null check makes repeated calls no-ops, so each controller instance keeps the
			// one row object and registers it only once.
			if(_trBiddersNameRow2 == null)
			{
				var instance = this;
				MVCViewTableRow element = new MVCViewTableRow();
				element.Controller = this;
				element.Id = "trBiddersNameRow2";
				// The delegate runs each time IsVisible is read, so the row shows or hides with
				// the current OtherBiddersKnown node rather than its state at build time.
				element.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentEAuctionRequest.Value.OtherBiddersKnown.IsVisible);
				element.ParentElement = _tblBiddersGridTable;
				// The field is assigned before the child cells are initialized, because those
				// cells read _trBiddersNameRow2 as their ParentElement.
				instance._trBiddersNameRow2 = element;
				// Cells are added in call order: first the field cell with the checkbox and
				// caption, then the validation cell.
				_trBiddersNameRow2.Cells = new MVCViewTableCellCollection();
				InitializeBiddersNameRow2Cell2Element();
				_trBiddersNameRow2.Cells.Add(_trBiddersNameRow2TdCell2);
				InitializeBiddersNameRow2Cell3Element();
				_trBiddersNameRow2.Cells.Add(_trBiddersNameRow2TdCell3);
				AddViewElementInstance("BiddersNameRow2", _trBiddersNameRow2);
			}
		}
		/// <summary>
		/// Field cell of the other-bidders row; its CSS class "Field" marks it apart from the
		/// "Validation" cell beside it.
		/// </summary>
		public virtual void InitializeBiddersNameRow2Cell2Element()
		{
			if(_trBiddersNameRow2TdCell2 == null)
			{
				var instance = this;
				MVCViewTableCell element = new MVCViewTableCell();
				element.Controller = this;
				element.Id = "trBiddersNameRow2_tdCell2";
				element.CssClass = @"Field";
				element.ParentElement = _trBiddersNameRow2;
				instance._trBiddersNameRow2TdCell2 = element;
				_trBiddersNameRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The checkbox is added before its caption span, so the span follows it in the
				// cell's child order.
				InitializeBiddersNameForOtherBiddersElement();
				_trBiddersNameRow2TdCell2.ChildElements.Add(_chkBiddersNameForOtherBidders);
				InitializeBiddersNameForOtherBiddersSpanElement();
				_trBiddersNameRow2TdCell2.ChildElements.Add(_spnBiddersNameForOtherBiddersSpan);
				AddViewElementInstance("BiddersNameRow2Cell2", _trBiddersNameRow2TdCell2);
			}
		}

		public virtual void InitializeBiddersNameForOtherBiddersElement()
		{
			if(_chkBiddersNameForOtherBidders == null)
			{
				// A single empty wrapper instance serves as both HelpText and Title below.
				var emptyHelpText = new StringValueWrapper(""); // Added help text because control specifier defined 'other-bidders-known_dataitem-description' value for the HelpText property.
				var instance = this;
				MVCViewCheckBox element = new MVCViewCheckBox("BusinessLine.Eauctions.EAuctionRequestEdit.chkBiddersNameForOtherBidders");
				element.Controller = this;
				element.Id = "chkBiddersNameForOtherBidders";
				element.Name = "chkBiddersNameForOtherBidders";
				// ValueNode is a lambda, so the checkbox binds to whatever OtherBiddersKnown node
				// the model holds when it is evaluated.
				element.ValueNode = () => Model.CurrentEAuctionRequest.Value.OtherBiddersKnown;
				element.ParentElement = _trBiddersNameRow2TdCell2;
				element.HelpText = emptyHelpText;
				element.Title = emptyHelpText;
				instance._chkBiddersNameForOtherBidders = element;
				// The node identifier is attached only when a current request exists, its
				// OtherBiddersKnown node is non-null and that node is enabled. Otherwise the
				// node's NodeId is left untouched.
				if (Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.OtherBiddersKnown != null && Model.CurrentEAuctionRequest.Value.OtherBiddersKnown.IsEnabled)
				{
					// The identifier's Name is set to the checkbox's Name, which ties the model
					// node to the same form field name.
					var _mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.OtherBiddersKnown);
					_mvcViewElementNodeIdentifier.Name = "chkBiddersNameForOtherBidders";
					Model.CurrentEAuctionRequest.Value.OtherBiddersKnown.NodeId = _mvcViewElementNodeIdentifier;
				}
				AddViewElementInstance("BiddersNameForOtherBidders", _chkBiddersNameForOtherBidders);
			}
		}

		public virtual void InitializeBiddersNameForOtherBiddersSpanElement()
		{
			if(_spnBiddersNameForOtherBiddersSpan == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three carry
				// the same caption.
				var helpText = new StringValueWrapper(@"For other Bidders"); // Defined value for help text property because control specifier 'spnBiddersNameForOtherBiddersSpan' contained definition for the HelpText property.
				var instance = this;
				MVCViewSpan element = new MVCViewSpan("BusinessLine.Eauctions.EAuctionRequestEdit.spnBiddersNameForOtherBiddersSpan");
				element.Controller = this;
				element.Id = "spnBiddersNameForOtherBiddersSpan";
				element.ParentElement = _trBiddersNameRow2TdCell2;
				element.HelpText = helpText;
				element.Title = helpText;
				element.Text = helpText;
				instance._spnBiddersNameForOtherBiddersSpan = element;
				//Control has sentence multi textbox values
				if(_spnBiddersNameForOtherBiddersSpan.Text is StringFormatValueWrapper)
				{
					// Each value of a format wrapper becomes an object with an empty value and its
					// sentence text, falling back to an empty string when the item has no value.
					var values = new List<object>();
					var text = _spnBiddersNameForOtherBiddersSpan.Text as StringFormatValueWrapper;
					foreach(var item in text.Values)
					{
						values.Add(new { value = string.Empty, sentence = item.HasValue ? item.Value : string.Empty});
					}
					// The list is serialized to JSON and stored in the data-sentencevalues HTML
					// attribute of the span.
					_spnBiddersNameForOtherBiddersSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				AddViewElementInstance("BiddersNameForOtherBiddersSpan", _spnBiddersNameForOtherBiddersSpan);
			}
		}

		/// <summary>
		/// Validation cell for the other-bidders row; it is created with no child elements.
		/// </summary>
		public virtual void InitializeBiddersNameRow2Cell3Element()
		{
			if(_trBiddersNameRow2TdCell3 == null)
			{
				var instance = this;
				MVCViewTableCell element = new MVCViewTableCell();
				element.Controller = this;
				element.Id = "trBiddersNameRow2_tdCell3";
				element.CssClass = @"Validation";
				element.ParentElement = _trBiddersNameRow2;
				instance._trBiddersNameRow2TdCell3 = element;
				AddViewElementInstance("BiddersNameRow2Cell3", _trBiddersNameRow2TdCell3);
			}
		}
		/// <summary>
		/// Row for rank display settings, shown when either the rank-bidding-line node or the
		/// final-ranking node is visible.
		/// </summary>
		public virtual void InitializeShowRankToBidders_ContainerElement()
		{
			if(_trShowRankToBidders_Container == null)
			{
				var instance = this;
				MVCViewTableRow element = new MVCViewTableRow();
				element.Controller = this;
				element.Id = "trShowRankToBidders_Container";
				// With the || operator, the row stays visible if only one of the two nodes is
				// visible, for example rank-bidding-line visible and final-ranking hidden.
				element.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentEAuctionRequest.Value.RankBiddingLine.IsVisible || Model.CurrentEAuctionRequest.Value.ShowFinalRanking.IsVisible);
				element.ParentElement = _tblBiddersGridTable;
				instance._trShowRankToBidders_Container = element;
				_trShowRankToBidders_Container.Cells = new MVCViewTableCellCollection();
				InitializeShowRankToBidders_ContainerCell1Element();
				_trShowRankToBidders_Container.Cells.Add(_trShowRankToBidders_ContainerTdCell1);
				InitializeShowRankToBidders_ContainerCell2Element();
				_trShowRankToBidders_Container.Cells.Add(_trShowRankToBidders_ContainerTdCell2);
				// Three cells are added in order: the label, the field and a third cell.
				InitializeShowRankToBidders_ContainerCell3Element();
				_trShowRankToBidders_Container.Cells.Add(_trShowRankToBidders_ContainerTdCell3);
				AddViewElementInstance("ShowRankToBidders_Container", _trShowRankToBidders_Container);
			}
		}
		/// <summary>
		/// Label cell of the rank row; its row span of 2 lets the label cover this row and the one
		/// below it.
		/// </summary>
		public virtual void InitializeShowRankToBidders_ContainerCell1Element()
		{
			if(_trShowRankToBidders_ContainerTdCell1 == null)
			{
				var instance = this;
				MVCViewTableCell element = new MVCViewTableCell();
				element.Controller = this;
				element.Id = "trShowRankToBidders_Container_tdCell1";
				element.CssClass = @"Label NoWrapText AlignTop";
				element.ParentElement = _trShowRankToBidders_Container;
				element.RowSpan = new IntValueWrapper(2);
				instance._trShowRankToBidders_ContainerTdCell1 = element;
				_trShowRankToBidders_ContainerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeShowRankToBidders_LabelElement();
				_trShowRankToBidders_ContainerTdCell1.ChildElements.Add(_lblShowRankToBidders_Label);
				_trShowRankToBidders_ContainerTdCell1.RowSpan = new IntValueWrapper(2);
				AddViewElementInstance("ShowRankToBidders_ContainerCell1", _trShowRankToBidders_ContainerTdCell1);
			}
		}

		public virtual void InitializeShowRankToBidders_LabelElement()
		{
			if(_lblShowRankToBidders_Label == null)
			{
				// The format string has one placeholder {0} with one value ":", so the text reads
				// "Show Rank to Bidders:".
				var multiTextBoxHelpText = new StringFormatValueWrapper(){FormatString = new StringValueWrapper(@"Show Rank to Bidders{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{new StringValueWrapper(@":")})};
				var instance = this;
				MVCViewLabel element = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.lblShowRankToBidders_Label");
				element.Controller = this;
				element.Id = "lblShowRankToBidders_Label";
				element.ParentElement = _trShowRankToBidders_ContainerTdCell1;
				element.HelpText = multiTextBoxHelpText;
				element.Title = multiTextBoxHelpText;
				// Text gets its own wrapper instance with the same format and value, separate from
				// the one used for HelpText and Title.
				element.Text = new StringFormatValueWrapper(){FormatString = new StringValueWrapper(@"Show Rank to Bidders{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{new StringValueWrapper(@":")})};
				instance._lblShowRankToBidders_Label = element;
				//Control has sentence multi textbox values
				if(_lblShowRankToBidders_Label.Text is StringFormatValueWrapper)
				{
					// Builds a one-entry list with an empty value and the sentence ":", taken from
					// a fresh wrapper since HasValue is checked on a newly built ":" string.
					var values = new List<object>{new { value = string.Empty, sentence = ((ValueWrapper<string>)new StringValueWrapper(@":")).HasValue ? ((ValueWrapper<string>)new StringValueWrapper(@":")).Value.ToString() : string.Empty}};
					// Serialized as a JSON array of that one object into data-sentencevalues.
					_lblShowRankToBidders_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				AddViewElementInstance("ShowRankToBidders_Label", _lblShowRankToBidders_Label);
			}
		}
		/// <summary>
		/// Field cell of the rank row; it holds the rank-bidding-line checkbox followed by its
		/// caption span.
		/// </summary>
		public virtual void InitializeShowRankToBidders_ContainerCell2Element()
		{
			if(_trShowRankToBidders_ContainerTdCell2 == null)
			{
				var instance = this;
				MVCViewTableCell element = new MVCViewTableCell();
				element.Controller = this;
				element.Id = "trShowRankToBidders_Container_tdCell2";
				element.CssClass = @"Field";
				element.ParentElement = _trShowRankToBidders_Container;
				instance._trShowRankToBidders_ContainerTdCell2 = element;
				_trShowRankToBidders_ContainerTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The checkbox is initialized and added before its span, which fixes their order
				// inside the cell.
				InitializeRankBiddingLineElement();
				_trShowRankToBidders_ContainerTdCell2.ChildElements.Add(_chkRankBiddingLine);
				InitializeRankBiddingLineSpanElement();
				_trShowRankToBidders_ContainerTdCell2.ChildElements.Add(_spnRankBiddingLineSpan);
				AddViewElementInstance("ShowRankToBidders_ContainerCell2", _trShowRankToBidders_ContainerTdCell2);
			}
		}
	}
}
