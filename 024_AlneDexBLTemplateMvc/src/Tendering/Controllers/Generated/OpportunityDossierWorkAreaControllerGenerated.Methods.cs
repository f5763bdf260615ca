/*
 * Builds the view-element tree for one row of the reply list in the opportunity dossier work area,
 * with one call chain per reply record. The row builder creates a single cell. The cell builder
 * calls the element builders in a fixed order and appends each result, so that call order is the
 * order in which the elements appear. Each builder call here passes along the same reply item and
 * row index, and the index is folded into element ids so they stay unique per row. Link and span
 * settings are read from the reply item and from the controller's model (current dossier, current
 * contract notice, current URL and page name).
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Client;
using AlneDex.Mvc.Marketplace.References.Models;




namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    // NOT TO BE EDITED
    // This class contains all generated element initializations, window layout definitions and action configuration for OpportunityDossierWorkArea

    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        #region Members


        #endregion

        #region Properties



        #endregion

        #region Methods

        /// <summary>
        /// Creates the table row for one reply and gives it exactly one cell; the caller passes the
        /// row index used to build every id below it.
        /// </summary>
        public virtual MVCViewTableRow InitializeReplyListReplyListElementsRow1Element(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode item, int rowIdxReplyList)
        {
            // The id embeds the row index, so index 3 yields
            // "tblReplyList_rptReplyList_rpteElements_trRow1_3"; the cell and link ids below
            // extend this same prefix.
            var row = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("tblReplyList_rptReplyList_rpteElements_trRow1_{0}",rowIdxReplyList),
                ParentElement = parent,
            };
            
            // The collection must exist before the cell is added, since the row starts without one
            // here.
            row.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell cell;
            
            // The row itself is passed as the parent, so the cell is linked back to this row
            // rather than to the outer parent.
            cell = InitializeReplyListReplyListElementsRow1Cell1Element(row, item, rowIdxReplyList);
            row.Cells.Add(cell);
            
            return row;
        }

        /// <summary>
        /// Creates the single cell of a reply row and fills it with the reply's link, state text,
        /// submission date, copy link and negotiation zone, in that order.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeReplyListReplyListElementsRow1Cell1Element(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode item, int rowIdxReplyList)
        {
            // For row index 3 the id becomes
            // "tblReplyList_rptReplyList_rpteElements_trRow1_3_tdCell1", which is the row id plus
            // "_tdCell1".
            var cell = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("tblReplyList_rptReplyList_rpteElements_trRow1_{0}_tdCell1",rowIdxReplyList),
                ParentElement = parent,
            };
            
            // Children are appended in call order below, so reordering these calls reorders what
            // is shown in the cell.
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink viewLink;
            
            // The reply link comes first; it carries the reference text and the redirect to the
            // reply edit page.
            viewLink = InitializeReplyListReplyListElementsRow1Cell1ViewLinkElement(cell, item, rowIdxReplyList);
            cell.ChildElements.Add(viewLink);
            
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan replyStateLabel;
            
            // This span and the next are gated on the contract notice state. The first shows only
            // for a set, non-cancelled state, and the second only for a cancelled one. At most one
            // of them is visible, and neither is visible when the state is unset.
            replyStateLabel = InitializeReplyStateLabelElement(cell, item, rowIdxReplyList);
            cell.ChildElements.Add(replyStateLabel);
            
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan replyStateOnCanceled;
            
            // Appended directly after the state label, so whichever of the two spans is visible
            // appears in the same position after the link.
            replyStateOnCanceled = InitializeReplyStateOnContractNoticeCanceledElement(cell, item, rowIdxReplyList);
            cell.ChildElements.Add(replyStateOnCanceled);
            
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox submissionDate;
            
            // The submission date box is built elsewhere in the controller from the same item and
            // row index.
            submissionDate = InitializeSubmissionDateGenElement(cell, item, rowIdxReplyList);
            cell.ChildElements.Add(submissionDate);
            
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline firstBreakline;
            // The two break lines separate the link-and-state line, the copy link and the
            // negotiation zone.
            firstBreakline = InitializeReplyListReplyListElementsRow1Cell1br1Element(cell, item, rowIdxReplyList);
            cell.ChildElements.Add(firstBreakline);
            
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink copyReplyLink;
            
            // The copy link follows the first break line; its builder also receives the reply item
            // and row index.
            copyReplyLink = InitializelinkCopyReplyElement(cell, item, rowIdxReplyList);
            cell.ChildElements.Add(copyReplyLink);
            
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline secondBreakline;
            
            secondBreakline = InitializeReplyListReplyListElementsRow1Cell1br2Element(cell, item, rowIdxReplyList);
            cell.ChildElements.Add(secondBreakline);
            
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone negotiationReplies;
            
            // The negotiation replies zone is the last child, so it always appears at the end of
            // the cell.
            negotiationReplies = InitializeReplyListReplyListElementsRow1Cell1NegotiationRepliesElement(cell, item, rowIdxReplyList);
            cell.ChildElements.Add(negotiationReplies);
            
            return cell;
        }

        /// <summary>
        /// Builds the reply's main link, which shows the reply reference and redirects to the reply
        /// edit action for that reply.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeReplyListReplyListElementsRow1Cell1ViewLinkElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode item, int rowIdxReplyList)
        {
            // The enabled flag compares the current dossier's interest state with the enum value
            // cast from 1. The comparison runs once, while the link is built, not each time the
            // flag is read. If the state is null, object.Equals returns false and the link is
            // disabled.
            var link = new MVCViewLink()
            {
                Controller = this,
                Id = string.Format("tblReplyList_rptReplyList_rpteElements_trRow1_{0}_tdCell1_lnkViewLink",rowIdxReplyList),
                CssClass = "Bold",
                IsEnabled = object.Equals(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract?, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentDossier)).Value)).InterestState)).Value, (global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract)(1)),
                ParentElement = parent,
            };
            
            
            // The link text is the reply item's reference value.
            link.Text = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).Reference;
            // Wrapped in a delegate that always returns false, so the redirect opens in the same
            // window.
            link.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
            
            // Only a formatted text has separate values to expose; a plain reference text leaves
            // the attribute unset.
            if(link.Text is StringFormatValueWrapper)
            {
                var sentence = new List<object>();
                var formatString = link.Text as StringFormatValueWrapper;
                foreach (var str in formatString.Values)
                {
                    // Each format value becomes one entry with an empty object name, and a wrapper
                    // without a value contributes an empty string, so there is one entry per value
                    // even when some are missing.
                    sentence.Add(new { ObjName = string.Empty, StrVal = str.HasValue ? str.Value : string.Empty });
                }

                // The entries are serialized into the "data-sentencevalues" HTML attribute, in the
                // same order as the format values.
                link.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
            }
            
            // Clicking redirects to ProcedureReplyEdit/Update in this controller's area. The three
            // arguments identify the reply and record where to come back to.
            link.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "ProcedureReplyEdit",
                ActionName = "Update",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument()
                    {
                        // The reply's unique identifier selects which reply document the edit page
                        // opens.
                        Name = "docUniqueIdentifier",
                        Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).UniqueIdentifier,
                    },
                    new MVCViewArgument()
                    {
                        Name = "prevCtxUrl",
                        Value = base.Model.CurrentUrl,
                    },
                    new MVCViewArgument()
                    {
                        Name = "prevCtxLbl",
                        Value = base.Model.CurrentPageName,
                    }
                    }),
            });
            // The link is passed to the base action configuration under the key
            // "ProcedureReplyEdit.Update", which matches the controller and action of the redirect
            // above.
            base.GetServiceActionConfiguration(new string[] { "ProcedureReplyEdit.Update" }, link);
            return link;
        }

        /// <summary>
        /// Builds the span that shows the reply's own state label in parentheses while the contract
        /// notice is not cancelled.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeReplyStateLabelElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode item, int rowIdxReplyList)
        {
            // The id uses only the span name and row index ("spnReplyStateLabel_3" for index 3),
            // not the row/cell prefix used by the link.
            var span = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnReplyStateLabel_{0}",rowIdxReplyList),
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    // Re-evaluated from the current contract notice each time the delegate runs.
                    // It is true only when the notice state is present and differs from Cancelled,
                    // so an unset state hides this span.
                    return !(((AlneDex.Mvc.Marketplace.References.Models.Generated.ContractNoticeRefModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentContractNotice)).Value)).ContractNoticeState == null) && (((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract?, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.References.Models.Generated.ContractNoticeRefModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentContractNotice)).Value)).ContractNoticeState)).HasValue && !object.Equals((global::Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract?)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract?, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.References.Models.Generated.ContractNoticeRefModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentContractNotice)).Value)).ContractNoticeState)).Value), (global::Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract)(global::Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract.Cancelled)));
                }),
                ParentElement = parent,
            };
            
            // For a state label "X" the format " ({0})" produces " (X)", with a leading space that
            // separates it from the link text.
            span.Text = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper(" ({0})"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                {
                    ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).StateLabel,
                    }),
            };
            
            if(span.Text is StringFormatValueWrapper)
            {
                // One entry mirrors the single format value: the state label's value as a string,
                // or an empty string when the label holds no value.
                var sentence = new List<object>()
               {
                 new { ObjName = string.Empty, StrVal = (((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).StateLabel)).HasValue ? ((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).StateLabel)).Value.ToString() : string.Empty) }
               };
                span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
            }
            
            return span;
        }

        /// <summary>
        /// Builds the span that shows the contract notice state in parentheses, in place of the
        /// reply state, once the notice is cancelled.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeReplyStateOnContractNoticeCanceledElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode item, int rowIdxReplyList)
        {
            var span = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnReplyStateOnContractNoticeCanceled_{0}",rowIdxReplyList),
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    // The exact complement of the state-label condition for a set state. It is
                    // true only when the contract notice state holds a value equal to Cancelled,
                    // so an unset state also hides this span.
                    return !(((AlneDex.Mvc.Marketplace.References.Models.Generated.ContractNoticeRefModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentContractNotice)).Value)).ContractNoticeState == null) && (((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract?, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.References.Models.Generated.ContractNoticeRefModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentContractNotice)).Value)).ContractNoticeState)).HasValue && object.Equals((global::Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract?)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract?, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.References.Models.Generated.ContractNoticeRefModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentContractNotice)).Value)).ContractNoticeState)).Value), (global::Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract)(global::Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract.Cancelled)));
                }),
                ParentElement = parent,
            };
            
            // The single format value is the notice state, not a property of the reply item, so
            // every row's span shows the same text.
            span.Text = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper(" ({0})"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                {
                    ((AlneDex.Mvc.Marketplace.References.Models.Generated.ContractNoticeRefModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentContractNotice)).Value)).ContractNoticeState,
                }),
            };
            
            if(span.Text is StringFormatValueWrapper)
            {
                // The enum value is turned into text with ToString, which yields its member name
                // ("Cancelled" for the cancelled state). An unset state gives an empty string.
                var sentence = new List<object>()
               {
                 new { ObjName = string.Empty, StrVal = (((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract?, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.References.Models.Generated.ContractNoticeRefModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentContractNotice)).Value)).ContractNoticeState)).HasValue ? ((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract?, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.References.Models.Generated.ContractNoticeRefModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentContractNotice)).Value)).ContractNoticeState)).Value.ToString() : string.Empty) }
               };
                span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
            }
            
            return span;
        }

        #endregion
    }

}
