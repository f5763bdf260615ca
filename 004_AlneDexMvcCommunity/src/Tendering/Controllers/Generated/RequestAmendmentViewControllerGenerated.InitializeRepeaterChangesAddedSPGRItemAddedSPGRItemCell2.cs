/*
 * Builds the view-element subtrees that show one amendment change in the changes repeater, for a
 * single row index. It builds the second cell of an added-item row, and complete two-cell rows for
 * removed and changed items. Each row method creates the row and then calls its Cell1 and Cell2
 * builders in that order: Cell1 wraps a status image and Cell2 wraps a sentence span. Every
 * builder receives its parent, the same item and the same rowIdxRepeaterChanges, so parent links
 * are set at construction and each element Id embeds the row index to keep repeated rows apart.
 * The span builders feed item.Value.NewValue both into a format wrapper used for text, title and
 * help text, and into a data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders;
using Fenlalio.CommonLibrary.Commands;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts.Models;
using AlneDex.Services.Community.Contracts.Models;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base abstract class for Request Amendment MVC controller
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
    {
        /// <summary>
        /// Builds the second cell of an added-item row by creating an empty child collection and
        /// appending the span from InitializeAddedANewSPGRItemGenElement. For row index 3 the cell
        /// Id ends in "_trAddedSPGRItem_3_tdCell2", and the span inside gets
        /// "spnAddedANewSPGRItemGen_3".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedSPGRItemAddedSPGRItemCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSPGRItem_trAddedSPGRItem_{0}_tdCell2", rowIdxRepeaterChanges), ParentElement = parent };
            // The cell is constructed with null and given no children, so this collection must be
            // assigned before the Add below.
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // Passing the new cell as parent sets the span's ParentElement before the span is
            // added to this cell's children.
            var spnChangesP2GenTableChangesRepeaterChangesAddedSPGRItemAddedSPGRItemCell2SpnAddedANewSPGRItemGenElement = InitializeAddedANewSPGRItemGenElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(spnChangesP2GenTableChangesRepeaterChangesAddedSPGRItemAddedSPGRItemCell2SpnAddedANewSPGRItemGenElement);

            return result;
        }

        /// <summary>
        /// Builds the added-item sentence span. Text, Title and HelpText all use the fixed format
        /// string, with item.Value.NewValue as the single entry in Values. Both item and item.Value
        /// are dereferenced, so a null in either throws NullReferenceException.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAddedANewSPGRItemGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // This wrapper instance is shared by HelpText and Title below, so any later change to
            // it shows in both.
            var formatSentence = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"A new CDP was added"), Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>> { item.Value.NewValue } };
            // Text gets its own wrapper with the same format string and value rather than reusing
            // formatSentence. The span Id is "spnAddedANewSPGRItemGen_" plus the row index,
            // without the table prefix that the cell Ids carry.
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnAddedANewSPGRItemGen@") { Controller = this, Id = String.Format("spnAddedANewSPGRItemGen_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText = formatSentence, Title = formatSentence, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"A new CDP was added"), Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>> { item.Value.NewValue } } };

            // Text was assigned a StringFormatValueWrapper just above, so this branch runs on
            // every call.
            if (result.Text is StringFormatValueWrapper)
            {
                // formatParam0_ is always empty. formatParam1_ holds NewValue's text when it
                // HasValue and an empty string otherwise. Example: a NewValue holding 42 gives
                // formatParam0_ "" and formatParam1_ "42", while a NewValue without a value gives
                // two empty strings.
                var formatProperties = new System.Collections.Generic.List<object> { new { formatParam0_ = string.Empty, formatParam1_ = (item.Value.NewValue).HasValue ? (item.Value.NewValue).Value.ToString() : string.Empty } };
                // The one-element list goes through JsonHelper into the data-sentencevalues
                // attribute, so the sentence values travel with the rendered span.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatProperties);
            }

            return result;
        }

        /// <summary>
        /// Builds a complete removed-item row. It creates the row, assigns an empty cell
        /// collection, then builds and adds Cell1 (icon) and Cell2 (sentence) in that order, which
        /// fixes their order in Cells.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // The row Id ends at the row index. The two cells append "_tdCell1" and "_tdCell2" to
            // the same prefix, so for index 0 they are "..._trRemovedSPGRItem_0_tdCell1" and
            // "..._0_tdCell2".
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSPGRItem_trRemovedSPGRItem_{0}", rowIdxRepeaterChanges), ParentElement = parent };
            // Cells must exist before the two Add calls below.
            result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The row itself is passed as parent, so each cell links back to this row.
            var tdChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemCell1Cell1Element = InitializeChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemCell1Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(tdChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemCell1Cell1Element);
            // The sentence cell is added second and follows the icon cell in Cells.
            var tdChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemCell2Cell2Element = InitializeChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemCell2Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(tdChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemCell2Cell2Element);

            return result;
        }

        /// <summary>
        /// Builds the icon cell of a removed-item row, which holds only the image from
        /// InitializeChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemCell1ImgRemovedElement.
        /// item is passed along, but the image does not read it.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSPGRItem_trRemovedSPGRItem_{0}_tdCell1", rowIdxRepeaterChanges), ParentElement = parent };
            // The child collection is created here because the cell is constructed with null and
            // gets no children of its own.
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            var imgChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemCell1ImgRemovedImgRemovedImageElement = InitializeChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemCell1ImgRemovedElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(imgChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemCell1ImgRemovedImgRemovedImageElement);

            return result;
        }

        /// <summary>
        /// Builds the removed-item icon. Its Source comes from GenerateContentUrl on a fixed
        /// relative content path and does not depend on item, so every removed row shows the same
        /// image. For row index 2 the Id ends in "_trRemovedSPGRItem_2_tdCell1_imgImgRemoved".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemCell1ImgRemovedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // The path uses backslashes and is resolved into a URL by GenerateContentUrl before it
            // is wrapped in a StringValueWrapper.
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null) { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSPGRItem_trRemovedSPGRItem_{0}_tdCell1_imgImgRemoved", rowIdxRepeaterChanges), ParentElement = parent, Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\cross.png")) };

            return result;
        }

        /// <summary>
        /// Builds the sentence cell of a removed-item row. It creates the child collection and
        /// appends the span from InitializeASPGRItemWasRemovedGenElement, with this cell as the
        /// span's parent.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSPGRItem_trRemovedSPGRItem_{0}_tdCell2", rowIdxRepeaterChanges), ParentElement = parent };
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            var spnChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemCell2SpnASPGRItemWasRemovedGenElement = InitializeASPGRItemWasRemovedGenElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(spnChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemCell2SpnASPGRItemWasRemovedGenElement);

            return result;
        }

        /// <summary>
        /// Builds the removed-item sentence span in the same way as the added-item span. Only the
        /// format string, the constructor key and the Id stem differ. The value carried is still
        /// item.Value.NewValue, so a null item or item.Value throws.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeASPGRItemWasRemovedGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // HelpText and Title share this instance, and Text below gets a separate one with
            // identical content.
            var formatSentence = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"A CDP was removed"), Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>> { item.Value.NewValue } };
            // The Id is "spnASPGRItemWasRemovedGen_" plus the row index, for example
            // "spnASPGRItemWasRemovedGen_5" for index 5.
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnASPGRItemWasRemovedGen@") { Controller = this, Id = String.Format("spnASPGRItemWasRemovedGen_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText = formatSentence, Title = formatSentence, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"A CDP was removed"), Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>> { item.Value.NewValue } } };

            // The type check always passes because Text was just set to a
            // StringFormatValueWrapper.
            if (result.Text is StringFormatValueWrapper)
            {
                // This builds the same attribute object as the other spans: an empty
                // formatParam0_, and formatParam1_ set to NewValue's ToString when HasValue, else
                // an empty string.
                var formatProperties = new System.Collections.Generic.List<object> { new { formatParam0_ = string.Empty, formatParam1_ = (item.Value.NewValue).HasValue ? (item.Value.NewValue).Value.ToString() : string.Empty } };
                // Writes the serialized list to data-sentencevalues, replacing any value already
                // stored under that key.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatProperties);
            }

            return result;
        }

        /// <summary>
        /// Builds a complete changed-item row. It follows the removed-item row's pattern: an empty
        /// Cells collection, then Cell1 (icon) and Cell2 (sentence) added in that order.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // The row Id uses the "rpteChangedSPGRItem_trChangedSPGRItem" segment, so the changed
            // row and the removed row for the same index get distinct Ids.
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSPGRItem_trChangedSPGRItem_{0}", rowIdxRepeaterChanges), ParentElement = parent };
            result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The row is passed as parent so the icon cell's ParentElement points here.
            var tdChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemCell1Cell1Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemCell1Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(tdChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemCell1Cell1Element);
            // Added after the icon cell, so it is second in Cells.
            var tdChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemCell2Cell2Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemCell2Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(tdChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemCell2Cell2Element);

            return result;
        }

        /// <summary>
        /// Builds the icon cell of a changed-item row, holding only the image built by
        /// InitializeChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemCell1ImgChangeElement.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSPGRItem_trChangedSPGRItem_{0}_tdCell1", rowIdxRepeaterChanges), ParentElement = parent };
            // Needed before the Add below, since the cell starts without a child collection.
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            var imgChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemCell1ImgChangeImgChangeImageElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(imgChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemCell1ImgChangeImgChangeImageElement);

            return result;
        }

        /// <summary>
        /// Builds the changed-item icon from a fixed content path resolved by GenerateContentUrl.
        /// Like the removed icon, it ignores item, and its Id ends in "_tdCell1_imgImgChange" after
        /// the row index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null) { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSPGRItem_trChangedSPGRItem_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges), ParentElement = parent, Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")) };

            return result;
        }

        /// <summary>
        /// Builds the sentence cell of a changed-item row and appends the span from
        /// InitializeTheSPGRItemChangedGenElement, with this cell as the span's parent.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSPGRItem_trChangedSPGRItem_{0}_tdCell2", rowIdxRepeaterChanges), ParentElement = parent };
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            var spnChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemCell2SpnTheSPGRItemChangedGenElement = InitializeTheSPGRItemChangedGenElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(spnChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemCell2SpnTheSPGRItemChangedGenElement);

            return result;
        }

        /// <summary>
        /// Builds the changed-item sentence span. Unlike the other two spans, its format string
        /// contains a {0} placeholder, paired with the single entry in Values, item.Value.NewValue.
        /// Text, Title and HelpText all carry this format and value, and a null item or item.Value
        /// throws.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheSPGRItemChangedGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // This single wrapper is assigned to both HelpText and Title.
            var formatSentence = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"The CDP with code {0} was changed"), Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>> { item.Value.NewValue } };
            // Text is built as a separate wrapper with the same format string and value. The span
            // Id is "spnTheSPGRItemChangedGen_" plus the row index.
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheSPGRItemChangedGen@") { Controller = this, Id = String.Format("spnTheSPGRItemChangedGen_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText = formatSentence, Title = formatSentence, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"The CDP with code {0} was changed"), Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>> { item.Value.NewValue } } };

            // This branch runs on every call because Text is always the StringFormatValueWrapper
            // assigned above.
            if (result.Text is StringFormatValueWrapper)
            {
                // NewValue's text goes under formatParam1_ while formatParam0_ stays empty, the
                // same shape as the other two spans. A NewValue holding 7 gives formatParam1_ "7",
                // and a NewValue without a value gives an empty string.
                var formatProperties = new System.Collections.Generic.List<object> { new { formatParam0_ = string.Empty, formatParam1_ = (item.Value.NewValue).HasValue ? (item.Value.NewValue).Value.ToString() : string.Empty } };
                // Serializes the one-element list through JsonHelper into data-sentencevalues on
                // this span.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatProperties);
            }

            return result;
        }
	}
}
