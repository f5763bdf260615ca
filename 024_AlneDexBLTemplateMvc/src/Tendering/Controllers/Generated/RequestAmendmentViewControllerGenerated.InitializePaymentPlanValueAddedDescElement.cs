/*
 * Builds the view elements that show one change entry of a repeater: table rows of two cells, an
 * image in the first cell and a formatted sentence span in the second. Every method takes the
 * parent element, the repeater item and the row index. It creates its element with Controller set
 * to this controller, ParentElement set to the given parent and an Id that embeds the row index.
 * It then calls the method for each child, passing the new element as that child's parent, so one
 * row call builds its whole subtree top-down. Sentence spans read their values from the item's
 * detail model and also store them in a data-sentencevalues attribute.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.ErrorHandling;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.DataContracts.ServiceContracts.Reference;
using Fenlalio.CommonLibrary.Database;
using Fenlalio.CommonLibrary.Database.EntityFramework;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.IO.StreamItems;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Common.DataContracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
#region Auto-generated code
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
        /// <summary>
        /// Builds the one-value sentence span "Payment plan {0}: % of Payment was set to '{1}'",
        /// with ExtraInfo filling {0} and NewValue filling {1}. item.Value is cast to
        /// RequestAmendmentDetailModelGenerated each time it is read. A value of any other type
        /// throws InvalidCastException, and a null item or item.Value throws
        /// NullReferenceException. The method is virtual, so a derived controller can replace this
        /// span alone and leave the surrounding cell untouched.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializePaymentPlanValueAddedDescElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item,int rowIdxRepeaterChanges)
        {
            // HelpText and Title both point to this one wrapper instance. The order of Values must
            // follow the placeholder indexes, so ExtraInfo comes first because it fills {0}.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper spnPaymentPlanValueAddedDescTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Payment plan {0}: % of Payment was set to '{1}'"),
                
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]
                {
                    ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).ExtraInfo, 
                    ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).NewValue}),
            };
            // The string passed to the constructor is used exactly as written. The Id gets the row
            // index appended, so row 3 gives "spnPaymentPlanValueAddedDesc_3", which keeps the
            // span's Id unique across repeater rows.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnPaymentPlanValueAddedDesc = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"BusinessLine.Tendering.RequestAmendmentView.spnPaymentPlanValueAddedDesc@")
            {
                Controller = this,

                Id = string.Format("spnPaymentPlanValueAddedDesc_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = spnPaymentPlanValueAddedDescTextWrapper, // Text should yield same result as the text of the element.
                Title = spnPaymentPlanValueAddedDescTextWrapper, // Title should be the same one for text. Otherwise it could be confusing.
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Payment plan {0}: % of Payment was set to '{1}'"),
                    
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]
                    {
                        ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).ExtraInfo, 
                        ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).NewValue}),
                },
            };
            // Text was assigned a StringFormatValueWrapper just above, so this branch runs
            // whenever this method executes.
            if (spnPaymentPlanValueAddedDesc.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Each anonymous entry stands for one sentence placeholder, in the same order as
                // Values. Entry 0 carries ExtraInfo and entry 1 carries NewValue, so the attribute
                // lines up index for index with {0} and {1}.
                var spnPaymentPlanValueAddedDescInnerText = new List<object>()
                {
                    new
                    {
                        // Every key is an empty string. When a wrapper has no value, its entry
                        // becomes an empty string instead of a null, so the list always holds one
                        // string per placeholder.
                        key = string.Empty,
                        value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).ExtraInfo.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).ExtraInfo.Value.ToString() : string.Empty,
                    },
                    new
                    {
                        key = string.Empty,
                        value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).NewValue.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).NewValue.Value.ToString() : string.Empty,
                    }
                };
                
                // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored under
                // data-sentencevalues. Setting the same key again replaces the earlier value.
                spnPaymentPlanValueAddedDesc.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnPaymentPlanValueAddedDescInnerText);
            }
            // The span is returned without being added to parent. The caller must put it into the
            // parent's ChildElements itself, as the cell methods below do.
            return  spnPaymentPlanValueAddedDesc;
        }

        /// <summary>
        /// Builds the table row for a payment-plan value change, holding two cells: an image cell
        /// first, then a sentence cell. Both cells get this row as their parent and receive the
        /// same item and row index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueChangedPaymentPlanValueChangedRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item,int rowIdxRepeaterChanges)
        {
            // The row is built with a null constructor argument and gets its parent through
            // ParentElement. For row 2 its Id ends in "_trPaymentPlanValueChangedRow_2".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
            {
                Controller = this,

                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRow_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // This is only a shorter alias for the same row object; any change made through it
            // affects the row that is returned.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trPaymentPlanValueChangedRow = fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRow;
            // Cells must be assigned a new collection before either Add call below. Without it the
            // Add would run on whatever Cells held before, which may be null.
            trPaymentPlanValueChangedRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The first cell is built and added before the second, so the image cell comes first
            // in Cells.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRowCell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueChangedPaymentPlanValueChangedRowCell1Element(trPaymentPlanValueChangedRow, item, rowIdxRepeaterChanges);
            trPaymentPlanValueChangedRow.Cells.Add(fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRowCell1);
            // The second cell receives the same parent row, item and row index, so its Id carries
            // the same row number as the first cell.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRowCell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueChangedPaymentPlanValueChangedRowCell2Element(trPaymentPlanValueChangedRow, item, rowIdxRepeaterChanges);
            trPaymentPlanValueChangedRow.Cells.Add(fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRowCell2);
            return  trPaymentPlanValueChangedRow;
        }

        /// <summary>
        /// Builds the first cell of the payment-plan change row, containing a single image element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueChangedPaymentPlanValueChangedRowCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item,int rowIdxRepeaterChanges)
        {
            // The row index sits inside the Id rather than at its end: row 2 gives
            // "..._trPaymentPlanValueChangedRow_2_tdCell1", which matches the prefix of the row's
            // own Id.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRow_tdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,

                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRow_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trPaymentPlanValueChangedRowCell1 = fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRow_tdCell1;
            // ChildElements is replaced with an empty collection, so the cell holds only the image
            // added next.
            trPaymentPlanValueChangedRowCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The image gets this cell as its ParentElement, but it still has to be added to
            // ChildElements explicitly on the next line.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRow_tdCell1_imgImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueChangedPaymentPlanValueChangedRowCell1ImgChangeElement(trPaymentPlanValueChangedRowCell1, item, rowIdxRepeaterChanges);
            trPaymentPlanValueChangedRowCell1.ChildElements.Add(fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRow_tdCell1_imgImgChange);
            return  trPaymentPlanValueChangedRowCell1;
        }

        /// <summary>
        /// Builds the image shown in the first cell. It uses neither item nor the row index except
        /// inside its Id, so every row shows the same picture.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueChangedPaymentPlanValueChangedRowCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item,int rowIdxRepeaterChanges)
        {
            // Source is a fixed StringValueWrapper holding the URL that GenerateContentUrl returns
            // for the relative content path. That path uses backslash separators, and the URL is
            // computed once, when the element is created.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRow_tdCell1_imgImgChange = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
            {
                Controller = this,

                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")),
            };
            return  fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRow_tdCell1_imgImgChange;
        }

        /// <summary>
        /// Builds the second cell of the payment-plan change row, whose only child is the
        /// changed-value sentence span.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueChangedPaymentPlanValueChangedRowCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item,int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRow_tdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,

                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRow_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trPaymentPlanValueChangedRowCell2 = fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRow_tdCell2;
            trPaymentPlanValueChangedRowCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span's Id is "spnPaymentPlanValueChangedDesc_" followed by the row index. That
            // Id does not contain the cell's long prefix, so it only stays unique if no other
            // element on the page uses the same name and row number.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRow_tdCell2_spnPaymentPlanValueChangedDesc = this.InitializePaymentPlanValueChangedDescElement(trPaymentPlanValueChangedRowCell2, item, rowIdxRepeaterChanges);
            trPaymentPlanValueChangedRowCell2.ChildElements.Add(fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueChanged_trPaymentPlanValueChangedRow_tdCell2_spnPaymentPlanValueChangedDesc);
            return  trPaymentPlanValueChangedRowCell2;
        }

        /// <summary>
        /// Builds the two-value sentence span "Payment plan {0}: % of Payment was changed from
        /// '{1}' to '{2}'". ExtraInfo fills {0}, OldValue fills {1} and NewValue fills {2}. The
        /// casting rules are the same as in InitializePaymentPlanValueAddedDescElement, and the
        /// span is likewise returned without being attached to parent.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializePaymentPlanValueChangedDescElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item,int rowIdxRepeaterChanges)
        {
            // HelpText and Title share this instance. If a value is added, removed or reordered
            // here, the Text wrapper and the attribute list below must change the same way, or the
            // three would describe the placeholders differently.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper spnPaymentPlanValueChangedDescTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Payment plan {0}: % of Payment was changed from '{1}' to '{2}'"),
                
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]
                {
                    ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).ExtraInfo, 
                    ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).OldValue, 
                    ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).NewValue}),
            };
            // Apart from its constructor string and its Id prefix, this span is set up exactly
            // like the value-added span. Row 0 gives the Id "spnPaymentPlanValueChangedDesc_0".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnPaymentPlanValueChangedDesc = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"BusinessLine.Tendering.RequestAmendmentView.spnPaymentPlanValueChangedDesc@")
            {
                Controller = this,

                Id = string.Format("spnPaymentPlanValueChangedDesc_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = spnPaymentPlanValueChangedDescTextWrapper, // Text should yield same result as the text of the element.
                Title = spnPaymentPlanValueChangedDescTextWrapper, // Title should be the same one for text. Otherwise it could be confusing.
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Payment plan {0}: % of Payment was changed from '{1}' to '{2}'"),
                    
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]
                    {
                        ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).ExtraInfo, 
                        ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).OldValue, 
                        ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).NewValue}),
                },
            };
            // Text is assigned a StringFormatValueWrapper just above, so this block runs each time
            // and the attribute is always set.
            if (spnPaymentPlanValueChangedDesc.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // There are three entries in placeholder order: ExtraInfo, OldValue, NewValue. For
                // example, if OldValue has no value and NewValue holds 40, the values are
                // ExtraInfo's text, an empty string and "40".
                var spnPaymentPlanValueChangedDescInnerText = new List<object>()
                {
                    new
                    {
                        // The entries have empty keys, so they are identified by their position in
                        // the list and not by name.
                        key = string.Empty,
                        value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).ExtraInfo.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).ExtraInfo.Value.ToString() : string.Empty,
                    },
                    new
                    {
                        key = string.Empty,
                        value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).OldValue.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).OldValue.Value.ToString() : string.Empty,
                    },
                    new
                    {
                        key = string.Empty,
                        value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).NewValue.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).NewValue.Value.ToString() : string.Empty,
                    }
                };
                
                // The stored attribute replaces any data-sentencevalues value already on this
                // span.
                spnPaymentPlanValueChangedDesc.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnPaymentPlanValueChangedDescInnerText);
            }
            return  spnPaymentPlanValueChangedDesc;
        }

        /// <summary>
        /// Builds the table row for an amortization value addition, following the same two-cell
        /// pattern as the payment-plan change row: an image cell first, then a second cell.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueAddedAmortizationValueAddedRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item,int rowIdxRepeaterChanges)
        {
            // The row's Id uses the rpteAmortizationValueAdded segment, so its Id cannot collide
            // with a payment-plan row that has the same row index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueAdded_trAmortizationValueAddedRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
            {
                Controller = this,

                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueAdded_trAmortizationValueAddedRow_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trAmortizationValueAddedRow = fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueAdded_trAmortizationValueAddedRow;
            // The cell collection is created before any cell is added, for the same reason as in
            // the payment-plan row.
            trAmortizationValueAddedRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The first cell is added first, which puts it ahead of the second cell in Cells.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueAdded_trAmortizationValueAddedRowCell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueAddedAmortizationValueAddedRowCell1Element(trAmortizationValueAddedRow, item, rowIdxRepeaterChanges);
            trAmortizationValueAddedRow.Cells.Add(fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueAdded_trAmortizationValueAddedRowCell1);
            // The second cell is built by its own virtual method from the same item and row index
            // and is then appended after the first cell.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueAdded_trAmortizationValueAddedRowCell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueAddedAmortizationValueAddedRowCell2Element(trAmortizationValueAddedRow, item, rowIdxRepeaterChanges);
            trAmortizationValueAddedRow.Cells.Add(fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueAdded_trAmortizationValueAddedRowCell2);
            return  trAmortizationValueAddedRow;
        }

        /// <summary>
        /// Builds the first cell of the amortization row, which holds one image element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueAddedAmortizationValueAddedRowCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item,int rowIdxRepeaterChanges)
        {
            // For row 4 the Id ends in "_trAmortizationValueAddedRow_4_tdCell1", which embeds the
            // row index the same way the payment-plan cells do.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueAdded_trAmortizationValueAddedRow_tdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,

                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueAdded_trAmortizationValueAddedRow_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The alias refers to the same cell that the initializer above created, so building
            // and returning it through this name changes nothing.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell1 = fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueAdded_trAmortizationValueAddedRow_tdCell1;
            tdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The image is created with this cell as its parent and then appended to the cell's
            // ChildElements, which was emptied just above.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueAdded_trAmortizationValueAddedRow_tdCell1_imgImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesAmortizationValueAddedAmortizationValueAddedRowCell1ImgChangeElement(tdCell1, item, rowIdxRepeaterChanges);
            tdCell1.ChildElements.Add(fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationValueAdded_trAmortizationValueAddedRow_tdCell1_imgImgChange);
            // Only the cell is returned. The calling row method is the one that adds it to its
            // Cells collection.
            return  tdCell1;
        }
    }
}
#endregion // Auto-generated code
