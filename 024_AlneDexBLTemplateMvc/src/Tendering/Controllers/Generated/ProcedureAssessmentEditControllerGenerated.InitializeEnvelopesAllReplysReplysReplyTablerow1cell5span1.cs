/*
 * Builds the view elements for one reply row in the bids table of a procedure assessment edit
 * page: a status span, a cell holding a view link, a separator and an assessment link, and a row
 * for envelope details. Every method takes the parent element, the reply's value node and the row
 * index, and puts that index into a fixed id path so ids differ per row index. The cell method
 * builds its three children by calling the link, separator and link methods in that order, and the
 * row method delegates to a cell-details method. Visibility is set through delegates that read the
 * item and Model when evaluated. Each text-bearing element then repeats one step: if its Text is a
 * StringFormatValueWrapper, the wrapper's values are written as JSON into a data-sentencevalues
 * attribute.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enumerators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.Runtime;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    // <summary>
    /// Defines the controller class ProcedureAssessmentEditControllerGenerated that provides common Web functionality for editing ProcedureAssessmentProxy objects.
    /// </summary>
    public abstract partial class ProcedureAssessmentEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureAssessmentEditModel>
    {
        /// <summary>
        /// Initializes the sinSinglePhaseRegion_Bids_Content_row2_cell1_DivAllEnvelopes_AllReplys_Replys_ReplyTable_row1_cell5_span1 element.
        /// </summary>
        public virtual MVCViewSpan InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1cell5span1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // The id embeds rowIdxAllReplys, so row 3 yields an id containing
            // "_tblReplyTable_3_trrow1_tdcell5_spnspan1".
            var result = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion_tblBidsContent_trrow2_tdcell1_divDivAllEnvelopes_rptAllReplys_rpteReplys_tblReplyTable_{0}_trrow1_tdcell5_spnspan1", rowIdxAllReplys),
                ParentElement = parent
            };

            // Text is the status only when both the node and its Status have a value; otherwise it
            // is null, which makes the cast below null and skips the attribute step.
            result.Text = item.HasValue && item.Value.Status.HasValue ? item.Value.Status : null;

            // The as cast gives null when Text is null or is not a StringFormatValueWrapper, so
            // the attribute is only added for format wrappers.
            var finalText = result.Text as StringFormatValueWrapper;

            if (finalText != null)
            {
                var sentences = new List<object>();

                foreach (var x in finalText.Values)
                {
                    // Every entry gets empty text, and a format value without a value becomes an
                    // empty string, so the list keeps one entry per value; two values where the
                    // second is empty give [{text:"",value:v1},{text:"",value:""}].
                    sentences.Add(new { text = String.Empty, value = x.HasValue ? x.Value : String.Empty });
                }

                // The list is serialized by JsonHelper for use as an HTML attribute and stored
                // under data-sentencevalues, overwriting any earlier entry with that key.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
            }

            return result;
        }

        /// <summary>
        /// Initializes the sinSinglePhaseRegion_Bids_Content_row2_cell1_DivAllEnvelopes_AllReplys_Replys_ReplyTable_row1_cell6 element.
        /// </summary>
        public virtual MVCViewTableCell InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1cell6Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // The cell starts with an empty child collection so the three Add calls below can
            // append to it.
            var result = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion_tblBidsContent_trrow2_tdcell1_divDivAllEnvelopes_rptAllReplys_rpteReplys_tblReplyTable_{0}_trrow1_tdcell6", rowIdxAllReplys),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // Children are added in render order: view link, separator, assessment link; each
            // receives this cell as parent and the same item and row index.
            result.ChildElements.Add(InitializeReplyLink1P3GenElement(result, item, rowIdxAllReplys));
            result.ChildElements.Add(InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1cell6SeparatorElement(result, item, rowIdxAllReplys));
            result.ChildElements.Add(InitializeAssessmentLinkP3GenElement(result, item, rowIdxAllReplys));
            return result;
        }

        /// <summary>
        /// Initializes the lnkReplyLink1P3Gen element.
        /// </summary>
        public virtual MVCViewLink InitializeReplyLink1P3GenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // One wrapper instance, built from the ProcurementRecord.View resource, serves as help
            // text, title and visible text of the link.
            StringValueWrapper helpTextValue = new StringValueWrapper(AlneDex.BLTemplate.Mvc.Resources.ProcurementRecord.View);
            // The link is shown only while the reply's ReplyAnalysisUniqueIdentifier has a value,
            // checked each time the delegate runs; OpenInNewWindow always evaluates to false.
            var result = new MVCViewLink("BusinessLine.Tendering.ProcedureAssessmentEdit.lnkReplyLink1P3Gen@")
            {
                Controller = this,
                Id = string.Format("lnkReplyLink1P3Gen_{0}", rowIdxAllReplys),
                CssClass = "TextDecoration8",
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ReplyAnalysisUniqueIdentifier.HasValue),
                ParentElement = parent,
                HelpText = helpTextValue,
                Title = helpTextValue,
                Text = helpTextValue,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };

            // Same attribute step as the status span, applied to the resource-based text.
            var finalText = result.Text as StringFormatValueWrapper;

            if (finalText != null)
            {
                var sentences = new List<object>();

                foreach (var x in finalText.Values)
                {
                    sentences.Add(new { text = String.Empty, value = x.HasValue ? x.Value : String.Empty });
                }

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
            }


            // Clicking redirects to the Update action of ReplyAnalysisEdit in this controller's
            // area, passing the reply identifier and the current page's URL and name; unlike
            // IsVisible, item.Value is read here at construction, so it must be non-null when this
            // method runs.
            result.OnClick.Add(new MVCViewElementRedirectToActionTrigger
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "ReplyAnalysisEdit",
                ActionName = "Update",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ 
                    new MVCViewArgument { Name = "docUniqueIdentifier", Value = item.Value.ReplyAnalysisUniqueIdentifier },
                    new MVCViewArgument { Name = "prevCtxUrl", Value = this.Model.CurrentUrl },
                    new MVCViewArgument { Name = "prevCtxLbl", Value = this.Model.CurrentPageName }
                })
            });
            // The configuration lookup uses the key "ReplyAnalysisEdit.Update", which matches the
            // redirect target added just above, and is applied to the finished link.
            this.GetServiceActionConfiguration(
                new[] { "ReplyAnalysisEdit.Update" }, result);
            return result;
        }
        /// <summary>
        /// Initializes the sinSinglePhaseRegion_Bids_Content_row2_cell1_DivAllEnvelopes_AllReplys_Replys_ReplyTable_row1_cell6_Separator element.
        /// </summary>
        public virtual MVCViewSpan InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1cell6SeparatorElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // The separator is visible only when the current assessment's BaseState equals Store;
            // Object.Equals compares the values without casting, and the condition does not depend
            // on the reply item.
            var result = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion_tblBidsContent_trrow2_tdcell1_divDivAllEnvelopes_rptAllReplys_rpteReplys_tblReplyTable_{0}_trrow1_tdcell6_spnSeparator", rowIdxAllReplys),
                IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(this.Model.CurrentAssessment.Value.BaseState.Value, ProcedureAssessmentStateDataContract.Store)),
                ParentElement = parent
            };
            // Fixed " | " text placed between the two links.
            result.Text = new StringValueWrapper(@" | ");

            // The fixed text is built as a StringValueWrapper; the attribute step below runs only
            // if the cast to StringFormatValueWrapper succeeds.
            var finalText = result.Text as StringFormatValueWrapper;

            if (finalText != null)
            {
                var sentences = new List<object>();

                foreach (var x in finalText.Values)
                {
                    sentences.Add(new { text = String.Empty, value = x.HasValue ? x.Value : String.Empty });
                }

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
            }

            return result;
        }

        /// <summary>
        /// Initializes the lnkAssessmentLinkP3Gen element.
        /// </summary>
        public virtual MVCViewLink InitializeAssessmentLinkP3GenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // The assessment link uses the literal "Assessment" as help text, title and text
            // rather than a resource.
            StringValueWrapper helpTextValue = new StringValueWrapper("Assessment");
            // Visibility needs both conditions: the reply has a ReplyAnalysisUniqueIdentifier and
            // the current assessment's BaseState is Store, the same state check that governs the
            // separator.
            var result = new MVCViewLink("BusinessLine.Tendering.ProcedureAssessmentEdit.lnkAssessmentLinkP3Gen@")
            {
                Controller = this,
                Id = string.Format("lnkAssessmentLinkP3Gen_{0}", rowIdxAllReplys),
                CssClass = "TextDecoration8",
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ReplyAnalysisUniqueIdentifier.HasValue
                    && Object.Equals(this.Model.CurrentAssessment.Value.BaseState.Value, ProcedureAssessmentStateDataContract.Store)),
                ParentElement = parent,
                HelpText = helpTextValue,
                Title = helpTextValue,
                Text = helpTextValue,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };

            // Same attribute step as the other text elements.
            var finalText = result.Text as StringFormatValueWrapper;

            if (finalText != null)
            {
                var sentences = new List<object>();

                foreach (var x in finalText.Values)
                {
                    sentences.Add(new { text = String.Empty, value = x.HasValue ? x.Value : String.Empty });
                }

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
            }

            // Clicking opens a modal dialog with id "ReplyAssessment", 500 wide and 400 high, on
            // the Update action of ReplyAssessment in the Support area; Esc closing is off, and
            // the reply identifier, bidder name and this model's ModelKey are read from item and
            // Model at construction and passed as arguments.
            result.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger
            {
                ModalDialogId = "ReplyAssessment",
                DialogHeight = 400,
                DialogWidth = 500,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = "Support",
                ControllerName = "ReplyAssessment",
                ActionName = "Update",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ 
                    new MVCViewArgument { Name = "replyIdentifier", Value = item.Value.ReplyAnalysisUniqueIdentifier },
                    new MVCViewArgument { Name = "partyName", Value = item.Value.BidderName },
                    new MVCViewArgument { Name = "parentModelKey", Value = this.Model.ModelKey}
                }),
            });
            // The link is returned without a service action configuration call, unlike the view
            // link.
            return result;
        }
        /// <summary>
        /// Initializes the sinSinglePhaseRegion_Bids_Content_row2_cell1_DivAllEnvelopes_AllReplys_Replys_ReplyTableRow_EnvelopeDetails element.
        /// </summary>
        public virtual MVCViewTableRow InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTableRowEnvelopeDetailsElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // The envelope-details row is created with an empty cell collection under the same
            // reply-table id path.
            var result = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion_tblBidsContent_trrow2_tdcell1_divDivAllEnvelopes_rptAllReplys_rpteReplys_tblReplyTable_{0}_trRowEnvelopeDetails", rowIdxAllReplys),
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection()
            };
            // The row holds a single cell, built by the cell-details method with this row as
            // parent.
            result.Cells.Add(InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTableRowEnvelopeDetailsCellDetailsElement(result, item, rowIdxAllReplys));
            return result;
        }
    }
}
