/*
 * Builds the view elements for the changes table in the request amendment view, inside the
 * repeater that lists request field changes. Each row method creates a table row with two cells,
 * first an icon cell and then a description cell, and each cell method builds its own child
 * elements. The description spans format a sentence around item.Value.NewValue and also write that
 * value into a data-sentencevalues attribute. Every element gets this controller, its parent and
 * an Id that ends with or embeds rowIdxRepeaterChanges, so elements from different repeater rows
 * get distinct ids. All methods are virtual, so a derived controller can replace one element while
 * the row still builds it through the same call chain.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Translator.BLItemTranslator.ItemIdentifications;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.RequestBuilder;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.SharedPages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Constants;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Translator.Constants;
using Fenlalio.CommonLibrary.Translator.Entities;
using Fenlalio.CommonLibrary.Translator.StatusTranslator;
using Fenlalio.CommonLibrary.Translator.Translators;
using Fenlalio.CommonLibrary.Translator.TranslatorsData.Literals;
using Fenlalio.CommonLibrary.Helpers;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentViewControllerGenerated: BusinessLineControllerBase<RequestAmendmentViewModel>
	{
		/// <summary>
		/// Builds the description span for an Online Negotiation change. item.Value.NewValue is
		/// used two ways: as a string value wrapper inside the format values, and through HasValue
		/// and Value when building the sentence attribute.
		/// </summary>
		public virtual MVCViewSpan InitializeTheRequestsFieldOnlineNegotiatGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// This single wrapper becomes both HelpText and Title, so those two share one object,
			// while Text gets its own wrapper built from the same format string and value.
			var helpText = new StringFormatValueWrapper 
			{
				FormatString = new StringValueWrapper("The request's field Online Negotiation was changed to {0}"),
				Values = new CustomList<IValueWrapper<string>>(
					new IValueWrapper<string>[]{
						item.Value.NewValue,
					}
				),
			};
			MVCViewSpan result;
			{
				// The Id only carries the row index, so for row 3 it becomes
				// "spnTheRequestsFieldOnlineNegotiatGen_3"; two such spans in the same row would
				// collide.
				result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsFieldOnlineNegotiatGen@")
				{
					Controller = this,
					Id = string.Format("spnTheRequestsFieldOnlineNegotiatGen_{0}", rowIdxRepeaterChanges),
					ParentElement = parent,
					HelpText = helpText,
					Title = helpText,
					Text = new StringFormatValueWrapper
					{
        				FormatString = new StringValueWrapper("The request's field Online Negotiation was changed to {0}"),
						Values = new CustomList<IValueWrapper<string>>(
							new IValueWrapper<string>[]{
            					item.Value.NewValue,
							}
						),
					}
				};
				// Text was assigned a StringFormatValueWrapper just above, so in this method the
				// check always passes; it limits the attribute step to format-based text.
				if (result.Text is StringFormatValueWrapper)
				{
					// One anonymous entry per {0} placeholder, with an empty description. If
					// NewValue has a value, its ToString() result is used; if not, the value is an
					// empty string instead of throwing.
					var sentenceValues = new List<object> { new { description = string.Empty, value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty } };
					// The entry list is serialized by JsonHelper into an attribute-ready string,
					// so the sentence value travels with the rendered span.
					result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				return result;
			}
		}
		
		/// <summary>
		/// Builds the table row for an Allow Auction change. The cells are added in call order, so
		/// the icon cell always comes before the description cell. Each cell receives this row as
		/// its parent, not the row's own parent.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowAuctionChangedAllowAuctionElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new MVCViewTableRow()
            {
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowAuction_trChangedAllowAuction_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			
			// The cell collection has to be created here, before the Add calls, because the row is
			// built with an object initializer that does not set Cells.
			result.Cells = new MVCViewTableCellCollection();
			var cell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowAuctionChangedAllowAuctionCell1Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(cell1);
			
			var cell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowAuctionChangedAllowAuctionCell2Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(cell2);

			return result;
		}
		/// <summary>
		/// Builds the first cell of the Allow Auction row; its Id is the row Id plus "_tdCell1",
		/// for example "..._trChangedAllowAuction_0_tdCell1" for row 0.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowAuctionChangedAllowAuctionCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new MVCViewTableCell()
            {
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowAuction_trChangedAllowAuction_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			
			// ChildElements is created empty before adding, and the cell ends up with exactly one
			// child, the change icon.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var changeChangedAllowAuctionChangedAllowAuctionCell1ImgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowAuctionChangedAllowAuctionCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(changeChangedAllowAuctionChangedAllowAuctionCell1ImgChangeElement);
			

			return result;
		}
		/// <summary>
		/// Builds the change icon. The path goes through GenerateContentUrl, so the Source is the
		/// URL that method returns and not the raw relative path with backslashes.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowAuctionChangedAllowAuctionCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewImage result;
			{
				result = new MVCViewImage()
				{
					Controller = this,
					Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowAuction_trChangedAllowAuction_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),					
					ParentElement = parent,
					Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
				};
			}
			return result;
		}
		/// <summary>
		/// Builds the second cell, which holds only the Allow Auction description span, under an Id
		/// ending in "_tdCell2".
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowAuctionChangedAllowAuctionCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new MVCViewTableCell()
            {
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowAuction_trChangedAllowAuction_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var changedAllowAuctionWagenElement = InitializeTheRequestsFieldAllowAuctionWaGenElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(changedAllowAuctionWagenElement);
			

			return result;
		}
		/// <summary>
		/// Builds the Allow Auction description span. It follows the same steps as the Online
		/// Negotiation span: a shared HelpText and Title wrapper, a separate Text wrapper and the
		/// sentence attribute.
		/// </summary>
		public virtual MVCViewSpan InitializeTheRequestsFieldAllowAuctionWaGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var helpText = new StringFormatValueWrapper 
			{
				FormatString = new StringValueWrapper("The request's field Allow Auction was changed to {0}"),
				Values = new CustomList<IValueWrapper<string>>(
					new IValueWrapper<string>[]{
						item.Value.NewValue,
					}
				),
			};
			MVCViewSpan result;
			{
				// For row index 5 the Id becomes "spnTheRequestsFieldAllowAuctionWaGen_5".
				result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsFieldAllowAuctionWaGen@")
				{
					Controller = this,
					Id = string.Format("spnTheRequestsFieldAllowAuctionWaGen_{0}", rowIdxRepeaterChanges),
					ParentElement = parent,
					HelpText = helpText,
					Title = helpText,
					Text = new StringFormatValueWrapper
					{
        				FormatString = new StringValueWrapper("The request's field Allow Auction was changed to {0}"),
						Values = new CustomList<IValueWrapper<string>>(
							new IValueWrapper<string>[]{
            					item.Value.NewValue,
							}
						),
					}
				};
				// The check always passes in this method, because Text is set to a
				// StringFormatValueWrapper in the initializer above.
				if (result.Text is StringFormatValueWrapper)
				{
					// With no new value, the attribute holds one entry whose value is an empty
					// string, while the formatted text still receives the NewValue wrapper itself.
					var sentenceValues = new List<object> { new { description = string.Empty, value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty } };
					result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				return result;
			}
		}
		
		/// <summary>
		/// Builds the table row for an Accept Variant Bids change. It has the same two-cell layout
		/// and order as the Allow Auction row but uses its own Id prefix, so the two row kinds
		/// never share ids.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVariantBidsChangedAcceptVariantBidsElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new MVCViewTableRow()
            {
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVariantBids_trChangedAcceptVariantBids_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			
			result.Cells = new MVCViewTableCellCollection();
			var cell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVariantBidsChangedAcceptVariantBidsCell1Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(cell1);
			
			var cell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVariantBidsChangedAcceptVariantBidsCell2Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(cell2);

			return result;
		}
		/// <summary>
		/// Builds the icon cell of the Accept Variant Bids row, which has one child, the change
		/// image.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVariantBidsChangedAcceptVariantBidsCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new MVCViewTableCell()
            {
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVariantBids_trChangedAcceptVariantBids_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var changeChangedAcceptVariantBidsChangedAcceptVariantBidsCell1ImgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVariantBidsChangedAcceptVariantBidsCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(changeChangedAcceptVariantBidsChangedAcceptVariantBidsCell1ImgChangeElement);
			

			return result;
		}
		/// <summary>
		/// Uses the same pencil icon path as the Allow Auction row, so both change kinds show the
		/// same image.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVariantBidsChangedAcceptVariantBidsCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewImage result;
			{
				result = new MVCViewImage()
				{
					Controller = this,
					Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVariantBids_trChangedAcceptVariantBids_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),					
					ParentElement = parent,
					Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
				};
			}
			return result;
		}
		/// <summary>
		/// Builds the description cell for Accept Variant Bids. Unlike the Allow Auction cell, it
		/// holds two child elements instead of a formatted span.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVariantBidsChangedAcceptVariantBidsCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new MVCViewTableCell()
            {
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVariantBids_trChangedAcceptVariantBids_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			
			// Both child elements are built and added for every row, the No element first and then
			// the Yes element, so they appear in that order among the cell's children.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var acceptVariantBidsNoElement = InitializeAcceptVariantBidsNoElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(acceptVariantBidsNoElement);
			
			var acceptVariantBidsYesElement = InitializeAcceptVariantBidsYesElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(acceptVariantBidsYesElement);
			

			return result;
		}
	}
}
