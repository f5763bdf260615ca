/*
 * Builds part of a supplier replies widget as a tree of view elements, kept in controller fields.
 * It covers a credits message box with a "Buy Credits" link and a replies area with a table header
 * whose first header cell is shown here. Each Initialize method builds its element only while the
 * field is still null, so repeated calls return at once and keep the first instance. A parent
 * creates its child collection first and then calls each child initializer, and children read the
 * parent field as their ParentElement, so parents must be built before their children. Visibility
 * is given as delegates over Model, so it is computed from the model's state when it is read, not
 * when the element is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Xml.Serialization;
	using AlneDex.BLTemplate.Mvc.Common;
	using AlneDex.BLTemplate.Mvc.Common.Models;
	using AlneDex.BLTemplate.Services.Common;
	using AlneDex.BLTemplate.Services.Tendering;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Messages;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Forms;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
	
	public abstract partial class WidgetRepliesForSupplierControllerGenerated: BusinessLineControllerBase<Models.WidgetRepliesForSupplierModel>
	{
		/// <summary>
		/// Builds the credits message box and its three children: a label, a space and the purchase
		/// link, added in that order. Its ParentElement is read from the no-access div field at
		/// this moment, so it is null if that div has not been built yet.
		/// </summary>
		public virtual void InitializeWidgetNoResultsCreateProcedureReply_CreditsMessage_DivElement()
		{
			if (this._divWidgetNoResultsCreateProcedureReply_CreditsMessage_Div == null)
			{
				this._divWidgetNoResultsCreateProcedureReply_CreditsMessage_Div = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divWidgetNoResultsCreateProcedureReply_CreditsMessage_Div",
					CssClass = "TextAlignCenter",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return (Model.PointPerUse.HasValue && Model.PointPerUse.Value.Value > 0); }),
					ParentElement = this._divWidgetRepliesNoAccess_Div };
				// The collection is assigned before any child initializer runs, so the Add calls
				// below always have a target.
				this._divWidgetNoResultsCreateProcedureReply_CreditsMessage_Div.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeWidgetNoResultsPurchaseCreditsMessageLabelElement();
				this._divWidgetNoResultsCreateProcedureReply_CreditsMessage_Div.ChildElements.Add(this._spnWidgetNoResultsPurchaseCreditsMessageLabel);
				this.InitializeWidgetNoResultsRepliesCreditMessage_SpaceElement();
				this._divWidgetNoResultsCreateProcedureReply_CreditsMessage_Div.ChildElements.Add(this._spnWidgetNoResultsRepliesCreditMessage_Space);
				this.InitializeWidgetNoResultsPurchaseCreditsLinkElement();
				this._divWidgetNoResultsCreateProcedureReply_CreditsMessage_Div.ChildElements.Add(this._lnkWidgetNoResultsPurchaseCreditsLink);
			}
		}
		
		/// <summary>
		/// The label span gets no text here. If its Text is a format wrapper, the format values are
		/// written to a data attribute.
		/// </summary>
		public virtual void InitializeWidgetNoResultsPurchaseCreditsMessageLabelElement()
		{
			if (this._spnWidgetNoResultsPurchaseCreditsMessageLabel == null)
			{
				// If this method runs before the box exists, ParentElement stays null. The null
				// guard then stops later calls from correcting it.
				this._spnWidgetNoResultsPurchaseCreditsMessageLabel = new MVCViewSpan(null) { Controller = this, Id = "spnWidgetNoResultsPurchaseCreditsMessageLabel", ParentElement = this._divWidgetNoResultsCreateProcedureReply_CreditsMessage_Div };
				if ((this._spnWidgetNoResultsPurchaseCreditsMessageLabel.Text is StringFormatValueWrapper))
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceFormatWrapper = (this._spnWidgetNoResultsPurchaseCreditsMessageLabel.Text as StringFormatValueWrapper);
					foreach (var item in sentenceFormatWrapper.Values)
					{
						// Each format value becomes an entry with an empty key, and a value that
						// is missing becomes an empty string. For example, values "3" and none
						// give entries with values "3" and "".
						sentenceValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					this._spnWidgetNoResultsPurchaseCreditsMessageLabel.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
			}
		}
		
		public virtual void InitializeWidgetNoResultsRepliesCreditMessage_SpaceElement()
		{
			if (this._spnWidgetNoResultsRepliesCreditMessage_Space == null)
			{
				// A span that only inserts a non-breaking space between the label and the link.
				this._spnWidgetNoResultsRepliesCreditMessage_Space = new MVCViewSpan(null) { Controller = this, Id = "spnWidgetNoResultsRepliesCreditMessage_Space", ParentElement = this._divWidgetNoResultsCreateProcedureReply_CreditsMessage_Div };
				this._spnWidgetNoResultsRepliesCreditMessage_Space.Text = new StringValueWrapper(@"&nbsp;");
				if ((this._spnWidgetNoResultsRepliesCreditMessage_Space.Text is StringFormatValueWrapper))
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceFormatWrapper = (this._spnWidgetNoResultsRepliesCreditMessage_Space.Text as StringFormatValueWrapper);
					foreach (var item in sentenceFormatWrapper.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					// The attribute is written only on the format-wrapper path. When Text is not a
					// format wrapper, no data-sentencevalues attribute is set.
					this._spnWidgetNoResultsRepliesCreditMessage_Space.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
			}
		}
		
		public virtual void InitializeWidgetNoResultsPurchaseCreditsLinkElement()
		{
			if (this._lnkWidgetNoResultsPurchaseCreditsLink == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same caption.
				StringValueWrapper titleStringValueWrapper = new StringValueWrapper("Buy Credits");
				this._lnkWidgetNoResultsPurchaseCreditsLink = new MVCViewLink("BusinessLine.Tendering.WidgetRepliesForSupplier.lnkWidgetNoResultsPurchaseCreditsLink")
				{
					Controller = this,
					Id = "lnkWidgetNoResultsPurchaseCreditsLink",
					CssClass = "FenlalioBlueButton FontSize12",
					ParentElement = this._divWidgetNoResultsCreateProcedureReply_CreditsMessage_Div,
					HelpText = titleStringValueWrapper,
					Title = titleStringValueWrapper,
					Text = titleStringValueWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
				};
				if ((this._lnkWidgetNoResultsPurchaseCreditsLink.Text is StringFormatValueWrapper))
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceFormatWrapper = (this._lnkWidgetNoResultsPurchaseCreditsLink.Text as StringFormatValueWrapper);
					foreach (var item in sentenceFormatWrapper.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					this._lnkWidgetNoResultsPurchaseCreditsLink.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
				// Clicking redirects to the Index action of OfferSelection in the Store area. The
				// current URL and page name are passed as prevCtxUrl and prevCtxLbl, and they are
				// read from Model when this method runs.
				this._lnkWidgetNoResultsPurchaseCreditsLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = "Store",
					ControllerName = "OfferSelection",
					ActionName = "Index",
					ReleaseName = "ZalvaRo",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument()
						{
							Name = "prevCtxUrl",
							Value = Model.CurrentUrl,
						}, new MVCViewArgument()
						{
							Name = "prevCtxLbl",
							Value = Model.CurrentPageName,
						}),
				});
				// Passes the action key "OfferSelection.Index", which matches the controller and
				// action of the trigger above, together with the link.
				this.GetServiceActionConfiguration(new List<string> {"OfferSelection.Index"}, this._lnkWidgetNoResultsPurchaseCreditsLink);
			}
		}
		
		/// <summary>
		/// Builds the replies container under the replies content div, with three children added in
		/// order: the header table, the replies table and the "see more" link.
		/// </summary>
		public virtual void InitializeWidgetRepliesDivElement()
		{
			if (this._divWidgetRepliesDiv == null)
			{
				this._divWidgetRepliesDiv = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divWidgetRepliesDiv",
					CssClass = "WidgetTableBottomBorder",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return (Equals(Model.ShouldShowReplies.Value.Value, true) && ((Model.Replies.HasValue == true) && (Model.Replies.Value.ChildNodesCount > 0))); }),
					ParentElement = this._divWidgetRepliesContent };
				this._divWidgetRepliesDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeRepliesTableHeaderElement();
				this._divWidgetRepliesDiv.ChildElements.Add(this._tblRepliesTableHeader);
				this.InitializeRepliesTableElement();
				this._divWidgetRepliesDiv.ChildElements.Add(this._tblRepliesTable);
				this.InitializeSeeMoreLinkElement();
				this._divWidgetRepliesDiv.ChildElements.Add(this._lnkSeeMoreLink);
			}
		}
		
		/// <summary>
		/// The header is a separate table from the replies table, and it holds a single header row.
		/// </summary>
		public virtual void InitializeRepliesTableHeaderElement()
		{
			if (this._tblRepliesTableHeader == null)
			{
				this._tblRepliesTableHeader = new MVCViewTable(null) { Controller = this, Id = "tblRepliesTableHeader", CssClass = "WidgetTableHeader", ParentElement = this._divWidgetRepliesDiv };
				this._tblRepliesTableHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeRepliesTableHeaderRepliesTableHeaderRowElement();
				this._tblRepliesTableHeader.ChildElements.Add(this._tblRepliesTableHeaderTrRepliesTableHeaderRow);
			}
		}
		
		/// <summary>
		/// Header cells go into the row's Cells collection instead of ChildElements. They are added
		/// in column order: reference, modify date, submission date, state, buyer feedback and
		/// total value.
		/// </summary>
		public virtual void InitializeRepliesTableHeaderRepliesTableHeaderRowElement()
		{
			if (this._tblRepliesTableHeaderTrRepliesTableHeaderRow == null)
			{
				// The Id joins the table Id and the row name with an underscore. The cell Ids
				// below extend this chain.
				this._tblRepliesTableHeaderTrRepliesTableHeaderRow = new MVCViewTableRow(null) { Controller = this, Id = "tblRepliesTableHeader_trRepliesTableHeaderRow", ParentElement = this._tblRepliesTableHeader };
				this._tblRepliesTableHeaderTrRepliesTableHeaderRow.Cells = new MVCViewTableCellCollection();
				this.InitializeRepliesTableHeaderRepliesTableHeaderRowRepliesTableReferenceHeaderElement();
				this._tblRepliesTableHeaderTrRepliesTableHeaderRow.Cells.Add(this._tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableReferenceHeader);
				this.InitializeRepliesTableHeaderRepliesTableHeaderRowRepliesTableModifyDateHeaderElement();
				this._tblRepliesTableHeaderTrRepliesTableHeaderRow.Cells.Add(this._tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableModifyDateHeader);
				this.InitializeRepliesTableHeaderRepliesTableHeaderRowRepliesTableSubmissionDateHeaderElement();
				this._tblRepliesTableHeaderTrRepliesTableHeaderRow.Cells.Add(this._tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableSubmissionDateHeader);
				this.InitializeRepliesTableHeaderRepliesTableHeaderRowRepliesTableStateHeaderElement();
				this._tblRepliesTableHeaderTrRepliesTableHeaderRow.Cells.Add(this._tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableStateHeader);
				this.InitializeRepliesTableHeaderRepliesTableHeaderRowRepliesTableBuyerFeedbackHeaderElement();
				this._tblRepliesTableHeaderTrRepliesTableHeaderRow.Cells.Add(this._tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableBuyerFeedbackHeader);
				this.InitializeRepliesTableHeaderRepliesTableHeaderRowRepliesTableTotalValueHeaderElement();
				this._tblRepliesTableHeaderTrRepliesTableHeaderRow.Cells.Add(this._tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableTotalValueHeader);
			}
		}
		
		/// <summary>
		/// Builds the reference header cell, which is fixed at 25% width and holds the reference
		/// header span.
		/// </summary>
		public virtual void InitializeRepliesTableHeaderRepliesTableHeaderRowRepliesTableReferenceHeaderElement()
		{
			if (this._tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableReferenceHeader == null)
			{
				this._tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableReferenceHeader = new MVCViewTableCell(null) { Controller = this, Id = "tblRepliesTableHeader_trRepliesTableHeaderRow_tdRepliesTableReferenceHeader", Width = new Unit("25%"), ParentElement = this._tblRepliesTableHeaderTrRepliesTableHeaderRow };
				// The span initializer runs after this collection exists, and the cell field is
				// already assigned, so the span can take the cell as its ParentElement.
				this._tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableReferenceHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeRepliesTableReferenceHeaderSpanElement();
				this._tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableReferenceHeader.ChildElements.Add(this._spnRepliesTableReferenceHeaderSpan);
			}
		}
	}
}
