/*
 * Builds the view-element tree for one envelope inside one entry of the left-area repeater: a
 * table with two rows, whose cells hold spans. Each builder creates its element with Controller
 * set to this controller and ParentElement set to the element passed in. It then calls the next
 * builders down, handing on the same envelope node, opening-phase node and both row indexes, and
 * appends their results in order. Every id extends its parent's id with a suffix, so the two
 * indexes keep ids apart across rows. These builders only forward the opening-phase node and never
 * read it.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Services.Contracts.Result;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Services.Contracts.BLAttachment;
using AlneDex.CommonBusiness.Services.Contracts.BLDataSheet;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Common;
using AlneDex.ProcurementProcedureProfile.Engine.Common.ConversationLog;
using AlneDex.ProcurementProcedureProfile.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Editor;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using _tl = AlneDex.BLTemplate.Resources.ProcedureInboxEdit;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureInboxEditModel>
    {
        /// <summary>
        /// Builds the table for one envelope: the first row holds the arrival order and supplier
        /// name, the second an empty cell, the reply name and the arrival time. Each child builder
        /// is virtual so a derived controller can override a single cell.
        /// </summary>
        public virtual MVCViewTable InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesElement(MVCViewElement parent
                        , AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem
                        , int rowIdxEnvelopes
                        , OpeningPhaseModelValueNode item
                        , int rowIdxAllEnvelopesLeftArea
        )
        {
            // The id joins both repeater indexes, so outer row 1 and envelope row 3 give
            // "rptEnvelopesLeftArea_1_rpteInboxEnvelopesItem_tblEnvelopes_3". The visibility
            // delegate reads Model.ShowReceivedOffers only when IsVisible is evaluated, not while
            // the table is built, so it reflects the model at render time.
            var result = new MVCViewTable()
            {
                Controller = this,
                Id = $"rptEnvelopesLeftArea_{rowIdxAllEnvelopesLeftArea}_rpteInboxEnvelopesItem_tblEnvelopes_{rowIdxEnvelopes}",
                CssClass = @"SummaryBoxRow GrayFont BoldGray",
                Width = new Unit("100%"),
                IsVisible = new DelegateValueWrapper<bool?>(() => { return (Model.ShowReceivedOffers.Value.Value.Equals(true)); }),
                ParentElement = parent,
            };

            // Rows are added in display order; swapping the two calls would put the reply row
            // above the supplier row.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Passing result as parent links the row back to this table; the row builder builds
            // its own id by adding "_trRow1" to this table's id.
            var rptEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow1Element = InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow1Element(parent: result, envelopesItem: envelopesItem, rowIdxEnvelopes: rowIdxEnvelopes, item: item, rowIdxAllEnvelopesLeftArea: rowIdxAllEnvelopesLeftArea);
            result.ChildElements.Add(rptEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow1Element);

            var rptEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2Element = InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2Element(parent: result, envelopesItem: envelopesItem, rowIdxEnvelopes: rowIdxEnvelopes, item: item, rowIdxAllEnvelopesLeftArea: rowIdxAllEnvelopesLeftArea);
            result.ChildElements.Add(rptEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2Element);
            return result;
        }
        /// <summary>
        /// First row: a narrow order cell followed by the supplier name cell, which spans the
        /// remaining two columns.
        /// </summary>
        public virtual MVCViewTableRow InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow1Element(MVCViewElement parent
                        , AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem
                        , int rowIdxEnvelopes
                        , OpeningPhaseModelValueNode item
                        , int rowIdxAllEnvelopesLeftArea
        )
        {
            // The id is the table id plus "_trRow1", for example "..._tblEnvelopes_3_trRow1"; the
            // cell builders extend it again with "_tdCellOrder" or "_tdCellSupplierName".
            var result = new MVCViewTableRow()
            {
                Controller = this,
                Id = $"rptEnvelopesLeftArea_{rowIdxAllEnvelopesLeftArea}_rpteInboxEnvelopesItem_tblEnvelopes_{rowIdxEnvelopes}_trRow1",
                ParentElement = parent,
            };

            // The collection is created before any Add call. The order cell is added before the
            // supplier name cell, so it renders as the left column.
            result.Cells = new MVCViewTableCellCollection();
            var rptEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow1CellOrderElement = InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow1CellOrderElement(parent: result, envelopesItem: envelopesItem, rowIdxEnvelopes: rowIdxEnvelopes, item: item, rowIdxAllEnvelopesLeftArea: rowIdxAllEnvelopesLeftArea);
            result.Cells.Add(rptEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow1CellOrderElement);

            var rptEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow1CellSupplierNameElement = InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow1CellSupplierNameElement(parent: result, envelopesItem: envelopesItem, rowIdxEnvelopes: rowIdxEnvelopes, item: item, rowIdxAllEnvelopesLeftArea: rowIdxAllEnvelopesLeftArea);
            result.Cells.Add(rptEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow1CellSupplierNameElement);
            return result;
        }
        /// <summary>
        /// Order cell at 12% width holding a single span; with the supplier cell spanning two
        /// columns, this row covers the same three columns as the second row.
        /// </summary>
        public virtual MVCViewTableCell InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow1CellOrderElement(MVCViewElement parent
                        , AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem
                        , int rowIdxEnvelopes
                        , OpeningPhaseModelValueNode item
                        , int rowIdxAllEnvelopesLeftArea
        )
        {
            var result = new MVCViewTableCell()
            {
                Controller = this,
                Id = $"rptEnvelopesLeftArea_{rowIdxAllEnvelopesLeftArea}_rpteInboxEnvelopesItem_tblEnvelopes_{rowIdxEnvelopes}_trRow1_tdCellOrder",
                Width = new Unit("12%"),
                ParentElement = parent,
            };

            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var rptEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow1CellOrderOrderElement = InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow1CellOrderOrderElement(parent: result, envelopesItem: envelopesItem, rowIdxEnvelopes: rowIdxEnvelopes, item: item, rowIdxAllEnvelopesLeftArea: rowIdxAllEnvelopesLeftArea);
            result.ChildElements.Add(rptEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow1CellOrderOrderElement);
            return result;
        }
        /// <summary>
        /// The order span shows the arrival order followed by a dash and carries sentence values so
        /// the client can translate the substituted number.
        /// </summary>
        public virtual MVCViewSpan InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow1CellOrderOrderElement(MVCViewElement parent
                        , AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem
                        , int rowIdxEnvelopes
                        , OpeningPhaseModelValueNode item
                        , int rowIdxAllEnvelopesLeftArea
        )
        {
            // In the interpolated verbatim string the doubled braces escape, so FormatString is
            // the literal "{0} -"; an ArrivalOrder of 4 renders as "4 -". The single value passed
            // is the ArrivalOrder wrapper itself, not a copy of its number.
            var result = new MVCViewSpan()
            {
                Controller = this,
                Id = $"rptEnvelopesLeftArea_{rowIdxAllEnvelopesLeftArea}_rpteInboxEnvelopesItem_tblEnvelopes_{rowIdxEnvelopes}_trRow1_tdCellOrder_spnOrder",
                ParentElement = parent,
                Text = new StringFormatValueWrapper()
                {
                        FormatString = new StringValueWrapper($@"{{0}} -"),
                        Values = new CustomList<IValueWrapper<string>>(
                            new IValueWrapper<string>[] 
                            {
                                envelopesItem.Value.ArrivalOrder
                            }
                        ),
                    },
            };

            // Text was set to a StringFormatValueWrapper just above, so this test passes for the
            // element as built here; it only fails if Text is replaced before this point.
            if (result.Text is StringFormatValueWrapper)
            {

                // The single entry mirrors the single {0} argument. An ArrivalOrder of 4 gives
                // translationCode "4", and an ArrivalOrder with no value gives an empty code
                // rather than a null.
                var sentenceValues = new List<object>()
                {
                    new { translationGroup = _tl._tr.GroupBltemplateProcedureInboxEdit, translationCode = envelopesItem.Value.ArrivalOrder.HasValue?envelopesItem.Value.ArrivalOrder.Value.ToString():string.Empty },
                };
                // The attribute holds one entry per format argument, each paired with the page's
                // translation group, so the client can translate the substituted values; the entry
                // order must match the {0}, {1}... positions in FormatString.
                result.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return result;
        }
        /// <summary>
        /// Supplier name cell; it takes the GrayFont BoldGray classes and spans two columns so it
        /// sits over both the reply name and arrival time cells of the second row.
        /// </summary>
        public virtual MVCViewTableCell InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow1CellSupplierNameElement(MVCViewElement parent
                        , AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem
                        , int rowIdxEnvelopes
                        , OpeningPhaseModelValueNode item
                        , int rowIdxAllEnvelopesLeftArea
        )
        {
            var result = new MVCViewTableCell()
            {
                Controller = this,
                Id = $"rptEnvelopesLeftArea_{rowIdxAllEnvelopesLeftArea}_rpteInboxEnvelopesItem_tblEnvelopes_{rowIdxEnvelopes}_trRow1_tdCellSupplierName",
                CssClass = @"GrayFont BoldGray",
                ParentElement = parent,
                ColumnSpan = new IntValueWrapper(2),
            };

            // The name span is this cell's only child; it is built with this cell as parent, so
            // its id ends in "_tdCellSupplierName_spnSupplierName".
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var rptEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow1CellSupplierNameSupplierNameElement = InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow1CellSupplierNameSupplierNameElement(parent: result, envelopesItem: envelopesItem, rowIdxEnvelopes: rowIdxEnvelopes, item: item, rowIdxAllEnvelopesLeftArea: rowIdxAllEnvelopesLeftArea);
            result.ChildElements.Add(rptEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow1CellSupplierNameSupplierNameElement);

		    // This assigns the same span of 2 as the initializer, so removing one of the two
		    // leaves the cell unchanged; changing only one of them has no effect on the rendered
		    // span.
		    result.ColumnSpan = new IntValueWrapper(2);            return result;
        }
        public virtual MVCViewSpan InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow1CellSupplierNameSupplierNameElement(MVCViewElement parent
                        , AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem
                        , int rowIdxEnvelopes
                        , OpeningPhaseModelValueNode item
                        , int rowIdxAllEnvelopesLeftArea
        )
        {
            // The conditional short-circuits: PartyName is read only when the envelope node has a
            // value. When either the node or PartyName has no value, Text is null and the span is
            // built with no text.
            var result = new MVCViewSpan()
            {
                Controller = this,
                Id = $"rptEnvelopesLeftArea_{rowIdxAllEnvelopesLeftArea}_rpteInboxEnvelopesItem_tblEnvelopes_{rowIdxEnvelopes}_trRow1_tdCellSupplierName_spnSupplierName",
                ParentElement = parent,
                Text = envelopesItem.HasValue && envelopesItem.Value.PartyName.HasValue ? envelopesItem.Value.PartyName : null,
            };

            // PartyName is not a StringFormatValueWrapper here, so this block is skipped unless
            // Text is changed to a format wrapper; it then emits one translation entry per wrapped
            // value in order, with an empty code for each value that has none.
            if (result.Text is StringFormatValueWrapper)
            {

                // Unlike the order span, which writes one fixed entry, this builds the list by
                // walking the wrapper's values, so its length follows however many values the
                // wrapper holds.
                var sentenceValues = new List<object>();

                StringFormatValueWrapper wrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in wrapper.Values)
                {
                    sentenceValues.Add(new { translationGroup = _tl._tr.GroupBltemplateProcedureInboxEdit, translationCode = value.HasValue ? value.Value : string.Empty });
                }
                result.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return result;
        }
        /// <summary>
        /// Second row: three cells in column order, with an empty leading cell, then the reply
        /// name, then the arrival time; the order of the Add calls sets the column order.
        /// </summary>
        public virtual MVCViewTableRow InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2Element(MVCViewElement parent
                        , AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem
                        , int rowIdxEnvelopes
                        , OpeningPhaseModelValueNode item
                        , int rowIdxAllEnvelopesLeftArea
        )
        {
            // The id is the table id plus "_trRow2". Its three cells line up under the first row's
            // order cell and two-column supplier cell.
            var result = new MVCViewTableRow()
            {
                Controller = this,
                Id = $"rptEnvelopesLeftArea_{rowIdxAllEnvelopesLeftArea}_rpteInboxEnvelopesItem_tblEnvelopes_{rowIdxEnvelopes}_trRow2",
                ParentElement = parent,
            };

            // The collection must exist before the three Add calls below, which set the
            // left-to-right column order.
            result.Cells = new MVCViewTableCellCollection();
            var rptEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2Cell1Element = InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2Cell1Element(parent: result, envelopesItem: envelopesItem, rowIdxEnvelopes: rowIdxEnvelopes, item: item, rowIdxAllEnvelopesLeftArea: rowIdxAllEnvelopesLeftArea);
            result.Cells.Add(rptEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2Cell1Element);

            var rptEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2ReplyNameElement = InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2ReplyNameElement(parent: result, envelopesItem: envelopesItem, rowIdxEnvelopes: rowIdxEnvelopes, item: item, rowIdxAllEnvelopesLeftArea: rowIdxAllEnvelopesLeftArea);
            result.Cells.Add(rptEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2ReplyNameElement);

            var rptEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2ArrivalDateTimeElement = InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2ArrivalDateTimeElement(parent: result, envelopesItem: envelopesItem, rowIdxEnvelopes: rowIdxEnvelopes, item: item, rowIdxAllEnvelopesLeftArea: rowIdxAllEnvelopesLeftArea);
            result.Cells.Add(rptEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2ArrivalDateTimeElement);
            return result;
        }
        /// <summary>
        /// Deliberately empty cell; it fills the column under the order cell so the reply name
        /// lines up under the supplier name.
        /// </summary>
        public virtual MVCViewTableCell InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2Cell1Element(MVCViewElement parent
                        , AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem
                        , int rowIdxEnvelopes
                        , OpeningPhaseModelValueNode item
                        , int rowIdxAllEnvelopesLeftArea
        )
        {
            // Only Controller, Id and ParentElement are set; ChildElements is never assigned, so
            // the cell has no content of its own.
            var result = new MVCViewTableCell()
            {
                Controller = this,
                Id = $"rptEnvelopesLeftArea_{rowIdxAllEnvelopesLeftArea}_rpteInboxEnvelopesItem_tblEnvelopes_{rowIdxEnvelopes}_trRow2_tdCell1",
                ParentElement = parent,
            };

            return result;
        }
        /// <summary>
        /// Reply name cell holding the reply name span followed by the reply identifier span;
        /// WordWrapBreak lets long names wrap inside the cell instead of widening the table.
        /// </summary>
        public virtual MVCViewTableCell InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2ReplyNameElement(MVCViewElement parent
                        , AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem
                        , int rowIdxEnvelopes
                        , OpeningPhaseModelValueNode item
                        , int rowIdxAllEnvelopesLeftArea
        )
        {
            // The reply cell takes GrayFont, but not BoldGray, so it is styled apart from the bold
            // supplier name cell above it.
            var result = new MVCViewTableCell()
            {
                Controller = this,
                Id = $"rptEnvelopesLeftArea_{rowIdxAllEnvelopesLeftArea}_rpteInboxEnvelopesItem_tblEnvelopes_{rowIdxEnvelopes}_trRow2_tdReplyName",
                CssClass = @"GrayFont WordWrapBreak",
                ParentElement = parent,
            };

            // The reply name span is added before the reply identifier span, so the name appears
            // first inside the cell; swapping the two Add calls swaps their order on the page.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var rptEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2ReplyNameReplyNameElement = InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2ReplyNameReplyNameElement(parent: result, envelopesItem: envelopesItem, rowIdxEnvelopes: rowIdxEnvelopes, item: item, rowIdxAllEnvelopesLeftArea: rowIdxAllEnvelopesLeftArea);
            result.ChildElements.Add(rptEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2ReplyNameReplyNameElement);

            // The identifier span receives the same arguments and this cell as parent, so its id
            // also starts with this cell's "_trRow2_tdReplyName" id.
            var rptEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2ReplyNameReplyIdentifierSpanElement = InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2ReplyNameReplyIdentifierSpanElement(parent: result, envelopesItem: envelopesItem, rowIdxEnvelopes: rowIdxEnvelopes, item: item, rowIdxAllEnvelopesLeftArea: rowIdxAllEnvelopesLeftArea);
            result.ChildElements.Add(rptEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2ReplyNameReplyIdentifierSpanElement);

            return result;
        }
    }
}
