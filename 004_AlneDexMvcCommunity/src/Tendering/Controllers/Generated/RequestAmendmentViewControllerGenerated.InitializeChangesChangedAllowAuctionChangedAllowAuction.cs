/*
 * Builds the view-element subtree for single rows of the amendment changes table, where each row
 * reports one changed request field (Allow Auction, Accept Variant Bids, Accept Partial Bids) with
 * an icon cell and a text cell. A row method creates an MVCViewTableRow and calls its two cell
 * methods, passing the new row as their parent. Each cell method then calls a leaf method that
 * returns an image or span with the cell as its parent. Every method receives the same repeater
 * item and row index, and the index is embedded in every Id so repeated rows stay distinct. All
 * methods are virtual, so a derived controller can replace any single piece of the tree.
 */
using AlneDex.CommonBusiness;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.DependencyInjection;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.DependencyInjection;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Globalization;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Containers;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using System;
using System.ServiceModel;
using System.Collections.Generic;
using System.Web;
using NW = AlneDex.Services.Community.Contracts;

#pragma warning disable 414
#region AlneDex.Mvc.Community.Controllers.Tendering.RequestAmendmentViewController

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
	{

		/// <summary>
		/// Element Repeater Changes (Composite, Standard, RepeaterCurrentItem)
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowAuctionChangedAllowAuctionElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The row is created before its cells because each cell method takes the row as its
			// parent. With rowIdxRepeaterChanges = 3 the Id becomes "..._trChangedAllowAuction_3".
			var element = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowAuction_trChangedAllowAuction_{0}", rowIdxRepeaterChanges),
				ParentElement = parent
			};

			// A fresh cell collection is assigned before any Add call, so each row starts with
			// exactly the cells added below.
			element.Cells = new MVCViewTableCellCollection();
			// Cell1 is added before Cell2, and this order is the left-to-right order of the cells
			// in the row.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowAuctionChangedAllowAuctionCell1Element(element, item, rowIdxRepeaterChanges);
			element.Cells.Add(cell1);

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowAuctionChangedAllowAuctionCell2Element(element, item, rowIdxRepeaterChanges);
			element.Cells.Add(cell2);

			// The row is returned unattached, so the caller must still add it to whatever
			// container lays out the repeater rows.
			return element;
		}

		/// <summary>
		/// Element Repeater Changes Cell1 (Composite, Standard, RepeaterCurrentItem)
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowAuctionChangedAllowAuctionCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The cell Id extends the row Id with "_tdCell1"; for row index 3 it ends in
			// "_3_tdCell1", which keeps it unique within the repeater.
			var element = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowAuction_trChangedAllowAuction_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent
			};

			// This cell holds a single child, the change icon, added to a collection created here.
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowAuctionChangedAllowAuctionCell1ImgChangeElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(imgChange);

			return element;
		}

		/// <summary>
		/// Element Repeater Changes Cell1 Image Change (Standard)
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowAuctionChangedAllowAuctionCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The icon path goes through GenerateContentUrl and is wrapped as a fixed string
			// value. Every change row in this file uses the same pencil icon, and the row data has
			// no effect on it.
			var element = new MVCViewImage(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowAuction_trChangedAllowAuction_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
				ParentElement = parent,
				Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
			};
			return element;
		}

		/// <summary>
		/// Element Repeater Changes Cell2 (Composite, Standard, RepeaterCurrentItem)
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowAuctionChangedAllowAuctionCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The second cell carries the descriptive text. Its Id differs from Cell1 only in the
			// "_tdCell2" suffix.
			var element = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowAuction_trChangedAllowAuction_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent
			};

			// Only one span is added here, because the Allow Auction message shows the new value
			// inline and does not switch between fixed texts.
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnTheRequestsFieldAllowAuctionWaGen = InitializeTheRequestsFieldAllowAuctionWaGenElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(spnTheRequestsFieldAllowAuctionWaGen);

			return element;
		}

		/// <summary>
		/// Element The Request's field Allow Auction was changed to ... (Standard)
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheRequestsFieldAllowAuctionWaGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The message is a format string with one placeholder, filled from the item's new
			// value. HelpText and Title share this one wrapper instance.
			var stringFormatValueWrapper = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper("The request's field Allow Auction was changed to {0}"),
				Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.NewValue })
			};

			// Text gets its own wrapper built from the same format string and value, separate from
			// the instance shared by HelpText and Title. The Id uses only the span name plus the
			// row index, for example "spnTheRequestsFieldAllowAuctionWaGen_3".
			var element = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsFieldAllowAuctionWaGen@")
			{
				Controller = this,
				Id = string.Format("spnTheRequestsFieldAllowAuctionWaGen_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = stringFormatValueWrapper,
				Title = stringFormatValueWrapper,
				Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("The request's field Allow Auction was changed to {0}"),
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.NewValue })
				}
			};

			// This block runs only when Text is a format wrapper, which is the case for the object
			// assigned just above.
			if (element.Text is StringFormatValueWrapper)
			{
				// One entry per placeholder is collected, with an empty key. If the new value has
				// no value, an empty string is used, so the list always has exactly one entry
				// here. For a new value "true" the list holds one entry whose value is "true".
				var sentenceValues = new List<object>();
				sentenceValues.Add(new { key = string.Empty, value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty });
				// The list is serialized through JsonHelper into the data-sentencevalues HTML
				// attribute, which exposes the placeholder values on the rendered span separately
				// from the formatted text.
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			return element;
		}

		/// <summary>
		/// Element Repeater Changes Changed Accept Variant Bids (Composite, Standard, RepeaterCurrentItem)
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVariantBidsChangedAcceptVariantBidsElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// This row reports the Accept Variant Bids change. It follows the same row, cell and
			// leaf layout as the Allow Auction row, differing only in the Id segment and in the
			// content of the second cell.
			var element = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVariantBids_trChangedAcceptVariantBids_{0}", rowIdxRepeaterChanges),
				ParentElement = parent
			};

			// As in the other rows, the cells are added in a fixed order: the icon cell first,
			// then the text cell.
			element.Cells = new MVCViewTableCellCollection();
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVariantBidsChangedAcceptVariantBidsCell1Element(element, item, rowIdxRepeaterChanges);
			element.Cells.Add(cell1);

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVariantBidsChangedAcceptVariantBidsCell2Element(element, item, rowIdxRepeaterChanges);
			element.Cells.Add(cell2);

			return element;
		}

		/// <summary>
		/// Element Repeater Changes Changed Accept Variant Bids Cell1 (Composite, Standard, RepeaterCurrentItem)
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVariantBidsChangedAcceptVariantBidsCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The Id pattern matches the Allow Auction icon cell except for the
			// "ChangedAcceptVariantBids" segments.
			var element = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVariantBids_trChangedAcceptVariantBids_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent
			};

			// As in the other icon cells, the only child is the pencil image.
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVariantBidsChangedAcceptVariantBidsCell1ImgChangeElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(imgChange);

			return element;
		}

		/// <summary>
		/// Element Repeater Changes Changed Accept Variant Bids Cell1 Image Change (Standard)
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVariantBidsChangedAcceptVariantBidsCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The image is the same icon file as in the Allow Auction row, resolved through
			// GenerateContentUrl in the same way.
			var element = new MVCViewImage(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVariantBids_trChangedAcceptVariantBids_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
				ParentElement = parent,
				Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
			};
			return element;
		}

		/// <summary>
		/// Element Repeater Changes Changed Accept Variant Bids Cell2 (Composite, Standard, RepeaterCurrentItem)
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVariantBidsChangedAcceptVariantBidsCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// This text cell holds two fixed-text spans instead of one formatted span, and each
			// span's visibility depends on the new value.
			var element = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVariantBids_trChangedAcceptVariantBids_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent
			};

			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Both the NO and the YES span are always added to the cell. Which one shows is
			// decided by their IsVisible delegates, not by adding only one.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnAcceptVariantBidsNo = InitializeAcceptVariantBidsNoElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(spnAcceptVariantBidsNo);

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnAcceptVariantBidsYes = InitializeAcceptVariantBidsYesElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(spnAcceptVariantBidsYes);

			return element;
		}

		/// <summary>
		/// Element Accept Variant Bids No (Standard)
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAcceptVariantBidsNoElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// A single fixed-string wrapper serves as HelpText, Title and Text, so all three show
			// the same sentence.
			var string_value_wrapper = new StringValueWrapper("The request's field Accept Variant Bids was changed to NO");
			var element = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnAcceptVariantBidsNo@")
			{
				Controller = this,
				Id = string.Format("spnAcceptVariantBidsNo_{0}", rowIdxRepeaterChanges),
				IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					// The delegate captures item, so the comparison runs whenever IsVisible is
					// evaluated, not when the span is built. The value is lowered first, so
					// "False" and "FALSE" both match. Any value other than true or false, such as
					// "maybe", hides both this span and the YES span.
					return Equals(item.Value.NewValue.Value.ToLower(), "false");
				}),
				ParentElement = parent,
				HelpText = string_value_wrapper,
				Title = string_value_wrapper,
				Text = string_value_wrapper
			};

			// The sentence-values attribute is written only when Text is a format wrapper. In that
			// case one entry is added per format value, and a value without content becomes an
			// empty string.
			if (element.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var o = element.Text as StringFormatValueWrapper;
				// The loop walks every value of the format wrapper in order, so the JSON entries
				// line up with the placeholder positions.
				foreach (var value in o.Values)
				{
					sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}

				// This writes the same data-sentencevalues attribute as the Allow Auction span
				// does.
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			return element;
		}

		/// <summary>
		/// Element Accept Variant Bids Yes (Standard)
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAcceptVariantBidsYesElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// This mirrors the NO span with the YES sentence. The shared wrapper again supplies
			// HelpText, Title and Text.
			var string_value_wrapper = new StringValueWrapper("The request's field Accept Variant Bids was changed to YES");
			var element = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnAcceptVariantBidsYes@")
			{
				Controller = this,
				Id = string.Format("spnAcceptVariantBidsYes_{0}", rowIdxRepeaterChanges),
				IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					// The check is the same as in the NO span but compares against "true". For a
					// new value "TRUE", lowering gives "true", so this span is visible and the NO
					// span is hidden.
					return Equals(item.Value.NewValue.Value.ToLower(), "true");
				}),
				ParentElement = parent,
				HelpText = string_value_wrapper,
				Title = string_value_wrapper,
				Text = string_value_wrapper
			};

			// This sentence-values step is identical to the one in the NO span and applies only
			// when Text is a format wrapper.
			if (element.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var o = element.Text as StringFormatValueWrapper;
				foreach (var value in o.Values)
				{
					sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}

				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			return element;
		}

		/// <summary>
		/// Element Repeater Changes Changed Accept Partial Bids (Composite, Standard, RepeaterCurrentItem)
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptPartialBidsChangedAcceptPartialBidsElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// This row reports the Accept Partial Bids change with the same structure as the other
			// rows. Its Ids use the "ChangedAcceptPartialBids" segments plus the row index.
			var element = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptPartialBids_trChangedAcceptPartialBids_{0}", rowIdxRepeaterChanges),
				ParentElement = parent
			};

			// The icon cell is added first and the text cell second, matching the column order of
			// the sibling rows.
			element.Cells = new MVCViewTableCellCollection();
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptPartialBidsChangedAcceptPartialBidsCell1Element(element, item, rowIdxRepeaterChanges);
			element.Cells.Add(cell1);

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptPartialBidsChangedAcceptPartialBidsCell2Element(element, item, rowIdxRepeaterChanges);
			element.Cells.Add(cell2);

			return element;
		}

		/// <summary>
		/// Element Repeater Changes Changed Accept Partial Bids Cell1 (Composite, Standard, RepeaterCurrentItem)
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptPartialBidsChangedAcceptPartialBidsCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The icon cell's Id follows the shared "_{index}_tdCell1" pattern, so the same row
			// index gives the same suffixes across all three change kinds.
			var element = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptPartialBids_trChangedAcceptPartialBids_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent
			};

			// A single child collection is created, and the pencil icon is its only element, as in
			// the other icon cells.
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptPartialBidsChangedAcceptPartialBidsCell1ImgChangeElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(imgChange);

			return element;
		}
	}
}

#endregion
