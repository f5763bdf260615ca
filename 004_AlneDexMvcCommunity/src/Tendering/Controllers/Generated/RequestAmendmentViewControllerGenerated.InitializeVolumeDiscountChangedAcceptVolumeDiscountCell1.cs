/*
 * Builds, for one row of the changes repeater, the view elements that show a changed Accept Volume
 * Discount, Awards By Article or Renewable Contract field of an amendment request. Each row method
 * creates a table row and fills its Cells with a first cell holding an icon image and a second
 * cell holding text, and each cell method builds its own children, so control runs row, then cell,
 * then leaf element. Every element gets this controller, a parent link to the element that will
 * hold it, and an Id that ends in or includes rowIdxRepeaterChanges so repeated rows stay
 * distinct. The leaf spans format item.Value.NewValue into their text and also put it in a
 * data-sentencevalues attribute. Warning CS0109, about a needless new modifier, is turned off for
 * the whole file and restored at its end.
 */
#pragma warning disable 109

using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Collections.Generic; using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentViewControllerGenerated:CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
	{
		/// <summary>
		/// Builds the first cell of the Accept Volume Discount change row and gives it one child,
		/// the change icon. The parent argument becomes the cell's ParentElement, while the cell
		/// itself is passed on as the icon's parent, so the links form a chain from row down to
		/// image.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVolumeDiscountChangedAcceptVolumeDiscountCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// sentenceCode is null because this cell shows no text of its own. With
			// rowIdxRepeaterChanges = 3 the Id becomes
			// "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVolumeDiscount_trChangedAcceptVolumeDiscount_3_tdCell1",
			// one distinct Id per repeated row.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell __mVCViewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(sentenceCode: null)
				{
					Controller = this,
					Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVolumeDiscount_trChangedAcceptVolumeDiscount_{rowIdxRepeaterChanges}_tdCell1",
					ParentElement = parent
				
				};
			// A new empty collection is assigned before anything is added, because the Add two
			// lines below writes into this collection.
			__mVCViewTableCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// The same item and row index are passed down unchanged, so the child's Id carries the
			// same row number as this cell.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage mVCViewImage1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVolumeDiscountChangedAcceptVolumeDiscountCell1ImgChangeElement(parent:__mVCViewTableCell, item:item, rowIdxRepeaterChanges:rowIdxRepeaterChanges);
			__mVCViewTableCell.ChildElements.Add(mVCViewImage1);
			return __mVCViewTableCell;
		}
		/// <summary>
		/// Builds the change icon for the Accept Volume Discount row. item is accepted so that all
		/// builders share one signature, but the image does not read it, so every row shows the
		/// same picture.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVolumeDiscountChangedAcceptVolumeDiscountCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The Id is the cell's Id plus "_imgImgChange", so with row 3 it ends in
			// "_3_tdCell1_imgImgChange". Source is a plain StringValueWrapper around the URL that
			// GenerateContentUrl returns for the icon path under Images\BusinessItemIcons.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage __mVCViewImage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(sentenceCode: null)
				{
					Controller = this,
					Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVolumeDiscount_trChangedAcceptVolumeDiscount_{rowIdxRepeaterChanges}_tdCell1_imgImgChange",
					ParentElement = parent
				
				, Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
					value: this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
				};
			return __mVCViewImage;
		}
		/// <summary>
		/// Builds the second cell of the Accept Volume Discount row and places the describing span
		/// in it. It follows the first cell's pattern, including null sentenceCode and a fresh
		/// child collection filled after creation.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVolumeDiscountChangedAcceptVolumeDiscountCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell __mVCViewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(sentenceCode: null)
				{
					Controller = this,
					Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVolumeDiscount_trChangedAcceptVolumeDiscount_{rowIdxRepeaterChanges}_tdCell2",
					ParentElement = parent
				
				};
			__mVCViewTableCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// The span builder's name does not follow the long path naming of the other builders,
			// but it takes the same three arguments and the cell as its parent.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan mVCViewSpan1 = InitializeTheRequestsFieldAcceptVolumeDiGenElement(parent:__mVCViewTableCell, item:item, rowIdxRepeaterChanges:rowIdxRepeaterChanges);
			__mVCViewTableCell.ChildElements.Add(mVCViewSpan1);
			return __mVCViewTableCell;
		}
		/// <summary>
		/// Builds the span that describes the Accept Volume Discount change. HelpText, Title and
		/// Text each get their own StringFormatValueWrapper with the same format string and the
		/// same single value, item.Value.NewValue, which fills the {0} placeholder.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheRequestsFieldAcceptVolumeDiGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The Id is only "spnTheRequestsFieldAcceptVolumeDiGen_" plus the row index, so for
			// row 3 it is "spnTheRequestsFieldAcceptVolumeDiGen_3"; unlike the cell and image Ids
			// it omits the table and repeater path, so it is unique only through this span name
			// and the row number.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan __mVCViewSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(sentenceCode: "Community.Tendering.RequestAmendmentView.spnTheRequestsFieldAcceptVolumeDiGen@")
				{
					Controller = this,
					Id = $"spnTheRequestsFieldAcceptVolumeDiGen_{rowIdxRepeaterChanges}",
					ParentElement = parent
				
				, HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
				{
				FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(value: "The request's field Accept Volume Discount was changed to {0}")
				
				, Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>()
				{
				item.Value.NewValue
				
				}
				}
								,
									Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
				{
				FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(value: "The request's field Accept Volume Discount was changed to {0}")
				
				, Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>()
				{
				item.Value.NewValue
				
				}
				}
								,
									Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
				{
				FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(value: "The request's field Accept Volume Discount was changed to {0}")
				
				, Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>()
				{
				item.Value.NewValue
				
				}
				}
								};
			// The attribute is added only when Text holds a StringFormatValueWrapper, which is the
			// kind of wrapper assigned to Text in the initializer above.
			if (__mVCViewSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				// The list holds exactly one entry, matching the single {0} placeholder in the
				// format string.
				System.Collections.Generic.List<object> list= new System.Collections.Generic.List<object>()
				{
					new { 
						// key is always an empty string. value is the text of NewValue when it has
						// a value and an empty string otherwise, so a missing value yields an
						// empty value rather than a null. For example, if NewValue holds a value
						// whose ToString gives "True", the entry becomes key "" and value "True".
						key = string.Empty, value = (item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty)
					}
				};
				// JsonHelper.SerializeToHtmlAttribute turns the list into the attribute text;
				// writing it through the indexer replaces any earlier data-sentencevalues value on
				// this span.
				__mVCViewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
			}
			return __mVCViewSpan;
		}
		/// <summary>
		/// Builds the table row for a changed Awards By Article field. Cells gets a new collection,
		/// then the first and second cells are built with this row as their parent and added in
		/// that order, so the icon cell always comes before the text cell.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardsByArticleChangedAwardsByArticleElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The row has no sentence code. For row 0 its Id ends in
			// "_rpteChangedAwardsByArticle_trChangedAwardsByArticle_0", and the cell Ids below
			// extend it with "_tdCell1" and "_tdCell2".
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow __mVCViewTableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(sentenceCode: null)
				{
					Controller = this,
					Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAwardsByArticle_trChangedAwardsByArticle_{rowIdxRepeaterChanges}",
					ParentElement = parent
				
				};
			// Cells is set before either Add below, because both cells are added to this
			// collection.
			__mVCViewTableRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mVCViewTableCell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardsByArticleChangedAwardsByArticleCell1Element(parent:__mVCViewTableRow, item:item, rowIdxRepeaterChanges:rowIdxRepeaterChanges);
			__mVCViewTableRow.Cells.Add(mVCViewTableCell1);
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mVCViewTableCell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardsByArticleChangedAwardsByArticleCell2Element(parent:__mVCViewTableRow, item:item, rowIdxRepeaterChanges:rowIdxRepeaterChanges);
			__mVCViewTableRow.Cells.Add(mVCViewTableCell2);
			return __mVCViewTableRow;
		}
		/// <summary>
		/// Builds the icon cell of the Awards By Article row; its only child is the image built by
		/// the next method, attached to this cell.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardsByArticleChangedAwardsByArticleCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell __mVCViewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(sentenceCode: null)
				{
					Controller = this,
					Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAwardsByArticle_trChangedAwardsByArticle_{rowIdxRepeaterChanges}_tdCell1",
					ParentElement = parent
				
				};
			__mVCViewTableCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage mVCViewImage1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardsByArticleChangedAwardsByArticleCell1ImgChangeElement(parent:__mVCViewTableCell, item:item, rowIdxRepeaterChanges:rowIdxRepeaterChanges);
			__mVCViewTableCell.ChildElements.Add(mVCViewImage1);
			return __mVCViewTableCell;
		}
		/// <summary>
		/// Builds the Awards By Article change icon from the same image path used for the other
		/// change rows; item is not read.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardsByArticleChangedAwardsByArticleCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage __mVCViewImage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(sentenceCode: null)
				{
					Controller = this,
					Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAwardsByArticle_trChangedAwardsByArticle_{rowIdxRepeaterChanges}_tdCell1_imgImgChange",
					ParentElement = parent
				
				, Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
					value: this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
				};
			return __mVCViewImage;
		}
		/// <summary>
		/// Builds the text cell of the Awards By Article row, holding one span that describes the
		/// new value.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardsByArticleChangedAwardsByArticleCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell __mVCViewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(sentenceCode: null)
				{
					Controller = this,
					Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAwardsByArticle_trChangedAwardsByArticle_{rowIdxRepeaterChanges}_tdCell2",
					ParentElement = parent
				
				};
			__mVCViewTableCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan mVCViewSpan1 = InitializeTheRequestsFieldAwardsByArticlGenElement(parent:__mVCViewTableCell, item:item, rowIdxRepeaterChanges:rowIdxRepeaterChanges);
			__mVCViewTableCell.ChildElements.Add(mVCViewSpan1);
			return __mVCViewTableCell;
		}
		/// <summary>
		/// Builds the Awards By Article span in the same way as the Accept Volume Discount span:
		/// three separate format wrappers for HelpText, Title and Text, each filling {0} with
		/// item.Value.NewValue.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheRequestsFieldAwardsByArticlGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The sentence code names this span, while the Id is the short span name plus the row
			// index, for example "spnTheRequestsFieldAwardsByArticlGen_2" for row 2.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan __mVCViewSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(sentenceCode: "Community.Tendering.RequestAmendmentView.spnTheRequestsFieldAwardsByArticlGen@")
				{
					Controller = this,
					Id = $"spnTheRequestsFieldAwardsByArticlGen_{rowIdxRepeaterChanges}",
					ParentElement = parent
				
				, HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
				{
				FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(value: "The request's field Awards By Article was changed to {0}")
				
				, Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>()
				{
				item.Value.NewValue
				
				}
				}
								,
									Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
				{
				FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(value: "The request's field Awards By Article was changed to {0}")
				
				, Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>()
				{
				item.Value.NewValue
				
				}
				}
								,
									Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
				{
				FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(value: "The request's field Awards By Article was changed to {0}")
				
				, Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>()
				{
				item.Value.NewValue
				
				}
				}
								};
			// As with the other span, the attribute is written only when Text is a
			// StringFormatValueWrapper.
			if (__mVCViewSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				System.Collections.Generic.List<object> list= new System.Collections.Generic.List<object>()
				{
					new { 
						// One entry with an empty key; value is the text of NewValue, or an empty
						// string when NewValue has no value.
						key = string.Empty, value = (item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty)
					}
				};
				// Stores the serialized single entry list under data-sentencevalues on this span.
				__mVCViewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
			}
			return __mVCViewSpan;
		}
		/// <summary>
		/// Builds the table row for a changed Renewable Contract field, with the icon cell first
		/// and the text cell second.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesRenewableContractRenewableContractElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The row's Id follows the same pattern as the other rows, ending in
			// "_rpteRenewableContract_trRenewableContract_" plus the row index.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow __mVCViewTableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(sentenceCode: null)
				{
					Controller = this,
					Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRenewableContract_trRenewableContract_{rowIdxRepeaterChanges}",
					ParentElement = parent
				
				};
			// The collection must exist before the two Add calls that follow.
			__mVCViewTableRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mVCViewTableCell1 = InitializeChangesP2GenTableChangesRepeaterChangesRenewableContractRenewableContractCell1Element(parent:__mVCViewTableRow, item:item, rowIdxRepeaterChanges:rowIdxRepeaterChanges);
			__mVCViewTableRow.Cells.Add(mVCViewTableCell1);
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mVCViewTableCell2 = InitializeChangesP2GenTableChangesRepeaterChangesRenewableContractRenewableContractCell2Element(parent:__mVCViewTableRow, item:item, rowIdxRepeaterChanges:rowIdxRepeaterChanges);
			__mVCViewTableRow.Cells.Add(mVCViewTableCell2);
			return __mVCViewTableRow;
		}
		/// <summary>
		/// Builds the icon cell of the Renewable Contract row, with the image as its only child.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRenewableContractRenewableContractCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell __mVCViewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(sentenceCode: null)
				{
					Controller = this,
					Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRenewableContract_trRenewableContract_{rowIdxRepeaterChanges}_tdCell1",
					ParentElement = parent
				
				};
			__mVCViewTableCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage mVCViewImage1 = InitializeChangesP2GenTableChangesRepeaterChangesRenewableContractRenewableContractCell1ImgChangeElement(parent:__mVCViewTableCell, item:item, rowIdxRepeaterChanges:rowIdxRepeaterChanges);
			__mVCViewTableCell.ChildElements.Add(mVCViewImage1);
			return __mVCViewTableCell;
		}
		/// <summary>
		/// Builds the Renewable Contract change icon; like the other icon builders it ignores item
		/// and uses the same image path.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRenewableContractRenewableContractCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage __mVCViewImage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(sentenceCode: null)
				{
					Controller = this,
					Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRenewableContract_trRenewableContract_{rowIdxRepeaterChanges}_tdCell1_imgImgChange",
					ParentElement = parent
				
				, Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
					value: this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
				};
			return __mVCViewImage;
		}
		/// <summary>
		/// Builds the text cell of the Renewable Contract row. Unlike the other text cells, it gets
		/// two spans, built by InitializeRenewableContractTrueElement and
		/// InitializeRenewableContractFalseElement.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRenewableContractRenewableContractCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell __mVCViewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(sentenceCode: null)
				{
					Controller = this,
					Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRenewableContract_trRenewableContract_{rowIdxRepeaterChanges}_tdCell2",
					ParentElement = parent
				
				};
			__mVCViewTableCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// Both span builders receive the same cell, item and row index, so both spans carry
			// the same row number and share this cell as their parent.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan mVCViewSpan1 = InitializeRenewableContractTrueElement(parent:__mVCViewTableCell, item:item, rowIdxRepeaterChanges:rowIdxRepeaterChanges);
			__mVCViewTableCell.ChildElements.Add(mVCViewSpan1);
			// The second span is added after the first, so the cell's children are in the order
			// True span, then False span; both are always added here, whatever the value.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan mVCViewSpan2 = InitializeRenewableContractFalseElement(parent:__mVCViewTableCell, item:item, rowIdxRepeaterChanges:rowIdxRepeaterChanges);
			__mVCViewTableCell.ChildElements.Add(mVCViewSpan2);
			// The finished cell goes back to the caller, which adds it to the row's Cells.
			return __mVCViewTableCell;
		}
	}
}


#pragma warning restore 109
