#pragma warning disable
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller base designed to handle actions and events from the ProcedureAssessmentEditView MVCView; <br />Defines actions and elements that can be raised
    /// </summary>
    public abstract partial class ProcedureAssessmentEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel>
    {
        // AREA Tendering
        // VIEW ProcedureAssessmentEdit

        /// <summary>
        /// View id: BusinessLine.Tendering.ProcedureAssessmentEdit.lnkViewDivisionP3Gen
        /// </summary>
        /// <param name="parent">Parent element</param>
        /// <param name="documentsItem">Documents: ValueNode containing context information and the documents model</param>
        /// <param name="rowIdxDocuments">Index of the enumeration Documents</param>
        /// <param name="envelopesItem">Envelopes: ValueNode containing context information and the envelopes model</param>
        /// <param name="rowIdxEnvelopes">Index of the enumeration InboxEnvelopesItem</param>
        /// <param name="allEnvelopesItem">AllEnvelopes: ValueNode containing context information and the allEnvelopes model</param>
        /// <param name="rowIdxAllEnvelopes">Index of the enumeration Envelopes</param>
        /// <param name="item">Item: ValueNode containing context information and the item model</param>
        /// <param name="rowIdxAllReplys">Index of the enumeration AllReplys</param>
        /// <returns>Built view element</returns>
        public virtual MVCViewLink InitializeViewDivisionP3GenElement(MVCViewElement parent, InboxEnvelopeDocumentModelValueNode documentsItem, int rowIdxDocuments, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // HelpText
            var helpText = new StringValueWrapper("View Original");

            // Link
            MVCViewLink _outputView = new MVCViewLink("BusinessLine.Tendering.ProcedureAssessmentEdit.lnkViewDivisionP3Gen@@@@");
            // The element needs the controller to resolve its triggers and action configuration.
            _outputView.Controller = this;
            // Joins the four repeater indices in the order reply, all-envelopes, envelopes,
            // documents. This keeps the id unique for each document row across the nested lists.
            // For example, reply 0, phase envelope 1, envelope 2 and document 3 give
            // "lnkViewDivisionP3Gen_0_1_2_3".
            _outputView.Id = $"lnkViewDivisionP3Gen_{rowIdxAllReplys}_{rowIdxAllEnvelopes}_{rowIdxEnvelopes}_{rowIdxDocuments}";
            // The condition is wrapped in a delegate, so it is read when the element is rendered
            // rather than now. The separator, the Edit link and the closing parenthesis use the
            // same test, so all four pieces appear or hide together for a document.
            _outputView.IsVisible = new DelegateValueWrapper<bool?>(() => documentsItem.Value.OriginatedDivisionId.HasValue);
            _outputView.ParentElement = parent;
            _outputView.HelpText = helpText;
            _outputView.Title = helpText;
            _outputView.Text = helpText;
            _outputView.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
            var link = _outputView;

            // Resolve StringFormatValueWrapper parameters
            if (link.Text is StringFormatValueWrapper formatText)
            {
                // Builds one entry per format parameter, in the parameters' own order. A parameter
                // with no value is sent as an empty string rather than being dropped, so positions
                // stay aligned with the placeholders. The localization id is always empty.
                var sentenceValues = new List<object>();
                foreach (IValueWrapper<string> param in formatText.Values)
                    sentenceValues.Add(new { localizationId = string.Empty, text = ((IValueWrapper)param).HasValue ? param.Value : string.Empty });

                // The list is serialized for an HTML attribute so the client can rebuild the
                // sentence from its parts.
                link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Actions
            // Attaches an action trigger to the control (activated OnClick) wich calls an action in the controller
            link.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "ProcedureAssessmentEdit",
                ActionName = "OpenOriginalDivision",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Name = "documentId", Value = documentsItem.Value.OriginatedDocumentPDFId } }),
            });

            // Get action configurations from the service for all defined triggers (includes main form action triggers)
            base.GetServiceActionConfiguration(new List<string> { "ProcedureAssessmentEdit.OpenOriginalDivision" }, link);
            // The click sends the originating PDF id even when the link is hidden. The link is
            // only shown when the document has a division id.
            return link;
        }

        /// <summary>
        /// View id: BusinessLine_ProcedureAssessmentEdit_rptEnvelopes_rpteInboxEnvelopesItem_tblEnvelopeTableLine_trRowDocuments_tdCellDetails_tblDetailsRegion_rptDocuments_rpteDocumentDetail_trCol_tdDescriptionCol_spnSeparator
        /// </summary>
        /// <param name="parent">Parent element</param>
        /// <param name="documentsItem">Documents: ValueNode containing context information and the documents model</param>
        /// <param name="rowIdxDocuments">Index of the enumeration Documents</param>
        /// <param name="envelopesItem">Envelopes: ValueNode containing context information and the envelopes model</param>
        /// <param name="rowIdxEnvelopes">Index of the enumeration InboxEnvelopesItem</param>
        /// <param name="allEnvelopesItem">AllEnvelopes: ValueNode containing context information and the allEnvelopes model</param>
        /// <param name="rowIdxAllEnvelopes">Index of the enumeration Envelopes</param>
        /// <param name="item">Item: ValueNode containing context information and the item model</param>
        /// <param name="rowIdxAllReplys">Index of the enumeration AllReplys</param>
        /// <returns>Built view element</returns>
        public virtual MVCViewSpan InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionDocumentsDocumentDetailColDescriptionColSeparatorElement(MVCViewElement parent, InboxEnvelopeDocumentModelValueNode documentsItem, int rowIdxDocuments, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // Complex
            MVCViewSpan _outputView = new MVCViewSpan((string)null);
            _outputView.Controller = this;
            // Uses the same index order as the links (reply, all-envelopes, envelopes, documents),
            // with each index placed after the repeater level it belongs to. Changing the order or
            // position breaks the match between the id and its row.
            _outputView.Id = $"rptEnvelopes_{rowIdxAllReplys}_{rowIdxAllEnvelopes}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{rowIdxEnvelopes}_trRowDocuments_tdCellDetails_tblDetailsRegion_rptDocuments_rpteDocumentDetail_trCol_{rowIdxDocuments}_tdDescriptionCol_spnSeparator";
            // Shown only next to the division links, so it never appears on its own between plain
            // documents.
            _outputView.IsVisible = new DelegateValueWrapper<bool?>(() => documentsItem.Value.OriginatedDivisionId.HasValue);
            _outputView.ParentElement = parent;
            // The span is created without text, and its text is set just below.
            var span = _outputView;
            span.Text = new StringValueWrapper(" | ");

            // Resolve StringFormatValueWrapper parameters
            if (span.Text is StringFormatValueWrapper formatText)
            {
                var sentenceValues = new List<object>();
                foreach (IValueWrapper<string> param in formatText.Values)
                    sentenceValues.Add(new { localizationId = string.Empty, text = ((IValueWrapper)param).HasValue ? param.Value : string.Empty });

                // Same parameter encoding as the links, with empty strings standing in for missing
                // values.
                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The separator carries no triggers, so no service action configuration is requested
            // for it.
            return _outputView;
        }

        /// <summary>
        /// View id: BusinessLine.Tendering.ProcedureAssessmentEdit.lnkEditDivisionP3Gen
        /// </summary>
        /// <param name="parent">Parent element</param>
        /// <param name="documentsItem">Documents: ValueNode containing context information and the documents model</param>
        /// <param name="rowIdxDocuments">Index of the enumeration Documents</param>
        /// <param name="envelopesItem">Envelopes: ValueNode containing context information and the envelopes model</param>
        /// <param name="rowIdxEnvelopes">Index of the enumeration InboxEnvelopesItem</param>
        /// <param name="allEnvelopesItem">AllEnvelopes: ValueNode containing context information and the allEnvelopes model</param>
        /// <param name="rowIdxAllEnvelopes">Index of the enumeration Envelopes</param>
        /// <param name="item">Item: ValueNode containing context information and the item model</param>
        /// <param name="rowIdxAllReplys">Index of the enumeration AllReplys</param>
        /// <returns>Built view element</returns>
        public virtual MVCViewLink InitializeEditDivisionP3GenElement(MVCViewElement parent, InboxEnvelopeDocumentModelValueNode documentsItem, int rowIdxDocuments, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // HelpText
            var helpText = new StringValueWrapper("Edit");

            // Link
            MVCViewLink _outputView = new MVCViewLink("BusinessLine.Tendering.ProcedureAssessmentEdit.lnkEditDivisionP3Gen@@@@");
            // The element needs the controller to resolve its two click triggers.
            _outputView.Controller = this;
            // Uses the same index layout as the View Original link, so the ids of the two links in
            // a row differ only by prefix.
            _outputView.Id = $"lnkEditDivisionP3Gen_{rowIdxAllReplys}_{rowIdxAllEnvelopes}_{rowIdxEnvelopes}_{rowIdxDocuments}";
            // Edit is offered only when the document came from a division. The modal below passes
            // that division id, which would otherwise have no value.
            _outputView.IsVisible = new DelegateValueWrapper<bool?>(() => documentsItem.Value.OriginatedDivisionId.HasValue);
            _outputView.ParentElement = parent;
            _outputView.HelpText = helpText;
            _outputView.Title = helpText;
            _outputView.Text = helpText;
            _outputView.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
            // Triggers are added to OnClick in order. The current envelope and phase are selected
            // first, and then the division form is opened in the modal. The form's save callback
            // comes back to this controller and relies on that selection.
            var link = _outputView;

            // Resolve StringFormatValueWrapper parameters
            if (link.Text is StringFormatValueWrapper formatText)
            {
                // Missing parameter values become empty strings, so the list length always equals
                // the number of format values.
                var sentenceValues = new List<object>();
                foreach (IValueWrapper<string> param in formatText.Values)
                    sentenceValues.Add(new { localizationId = string.Empty, text = ((IValueWrapper)param).HasValue ? param.Value : string.Empty });

                // Stored as an attribute so the client can assemble the localized sentence.
                link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Actions
            // Attaches an action trigger to the control (activated OnClick) wich calls an action in the controller
            link.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "ProcedureAssessmentEdit",
                ActionName = "SetCurrentSelection",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Name = "envelopeId", Value = envelopesItem.Value.Id }, new MVCViewArgument() { Name = "envelopeIndex", Value = envelopesItem.Value.EnvelopeIndex }, new MVCViewArgument() { Name = "phaseIndex", Value = allEnvelopesItem.Value.PhaseIndex } }),
            });

            // Hooks - OnModelHooks
            link.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                ModalDialogId = "DivisionModal",
                DialogHeight = 500,
                DialogWidth = 750,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = "MainFormEdit",
                ActionName = "Update",
                Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Name = "divisionId", Value = documentsItem.Value.OriginatedDivisionId }, new MVCViewArgument() { Name = "parentModelKey", Value = base.Model.ModelKey } }),

                // Callback URL
                CallBackUrl = MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, "ProcedureAssessmentEdit", "OnMainFormEditionCommited", false),
            });

            // Get action configurations from the service for all defined triggers (includes main form action triggers)
            base.GetServiceActionConfiguration(new List<string> { "ProcedureAssessmentEdit.SetCurrentSelection", "MainFormEdit.Update" }, link);
            // The configuration request names both "ProcedureAssessmentEdit.SetCurrentSelection"
            // and "MainFormEdit.Update", one for each trigger added above. A trigger added or
            // removed here needs its name kept in step with that list.
            return link;
        }

        /// <summary>
        /// View id: BusinessLine_ProcedureAssessmentEdit_rptEnvelopes_rpteInboxEnvelopesItem_tblEnvelopeTableLine_trRowDocuments_tdCellDetails_tblDetailsRegion_rptDocuments_rpteDocumentDetail_trCol_tdDescriptionCol_spnRightParenthesis
        /// </summary>
        /// <param name="parent">Parent element</param>
        /// <param name="documentsItem">Documents: ValueNode containing context information and the documents model</param>
        /// <param name="rowIdxDocuments">Index of the enumeration Documents</param>
        /// <param name="envelopesItem">Envelopes: ValueNode containing context information and the envelopes model</param>
        /// <param name="rowIdxEnvelopes">Index of the enumeration InboxEnvelopesItem</param>
        /// <param name="allEnvelopesItem">AllEnvelopes: ValueNode containing context information and the allEnvelopes model</param>
        /// <param name="rowIdxAllEnvelopes">Index of the enumeration Envelopes</param>
        /// <param name="item">Item: ValueNode containing context information and the item model</param>
        /// <param name="rowIdxAllReplys">Index of the enumeration AllReplys</param>
        /// <returns>Built view element</returns>
        public virtual MVCViewSpan InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionDocumentsDocumentDetailColDescriptionColRightParenthesisElement(MVCViewElement parent, InboxEnvelopeDocumentModelValueNode documentsItem, int rowIdxDocuments, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // Complex
            MVCViewSpan _outputView = new MVCViewSpan((string)null);
            _outputView.Controller = this;
            // Same id scheme as the separator, ending in spnRightParenthesis, so the two spans in
            // one row never clash.
            _outputView.Id = $"rptEnvelopes_{rowIdxAllReplys}_{rowIdxAllEnvelopes}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{rowIdxEnvelopes}_trRowDocuments_tdCellDetails_tblDetailsRegion_rptDocuments_rpteDocumentDetail_trCol_{rowIdxDocuments}_tdDescriptionCol_spnRightParenthesis";
            // Closes the bracketed group of division links and follows the same visibility as the
            // links. Without this condition a lone ")" would be shown on documents that did not
            // come from a division.
            _outputView.IsVisible = new DelegateValueWrapper<bool?>(() => documentsItem.Value.OriginatedDivisionId.HasValue);
            _outputView.ParentElement = parent;
            // The text is a fixed literal.
            var span = _outputView;
            span.Text = new StringValueWrapper(")");

            // Resolve StringFormatValueWrapper parameters
            if (span.Text is StringFormatValueWrapper formatText)
            {
                var sentenceValues = new List<object>();
                foreach (IValueWrapper<string> param in formatText.Values)
                    sentenceValues.Add(new { localizationId = string.Empty, text = ((IValueWrapper)param).HasValue ? param.Value : string.Empty });

                // Same encoding as the other elements, with one entry per parameter and empty text
                // for missing values.
                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Like the separator, this span has no actions, so it is returned without any service
            // configuration.
            return _outputView;
        }
    }
}
