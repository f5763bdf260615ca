/*
 * Builds the view elements for the confidentiality cell of one document row, which sits inside
 * nested reply, envelope-group, envelope and document repeaters on the procedure assessment edit
 * page. The cell method creates a table cell and then calls three child initializers, appending
 * each result: a "No" span, a "Yes. Accept confidentiality?" span and a Yes/No radio group.
 * Visibility is given as delegates, so it is worked out from the document's
 * RequestedConfidentiality each time the delegate runs: false shows only the No span, true shows
 * the question span and the radio group, and any other value hides all three. Clicking the radio
 * group posts its value and the row's identifiers by AJAX to the ChangeDocumentConfidentiality
 * action.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureAssessmentEditControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel>
    {
        /// <summary>
        /// The four row indices go into every element Id in the order reply, envelope group,
        /// envelope, document. For example, indices 0, 1, 2 and 3 give an Id starting
        /// "rptEnvelopes_0_1_" with 2 and 3 placed further along, so cells in different nested rows
        /// never share an Id.
        /// </summary>
        public virtual MVCViewTableCell InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionDocumentsDocumentDetailColIsConfidentialElement(MVCViewElement parent, InboxEnvelopeDocumentModelValueNode documentsItem, int rowIdxDocuments, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys )
        {
            // The cell's visibility delegate reads ShowConfidentialityDisclaimer from the
            // envelope-group item. When that flag is off, the whole cell is hidden, whatever its
            // children's own visibility would be.
            var IsConfidentialCell = new MVCViewTableCell() {
                Controller = this,
				Id = string.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowDocuments_tdCellDetails_tblDetailsRegion_rptDocuments_rpteDocumentDetail_trCol_{3}_tdIsConfidential", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes, rowIdxDocuments),
                IsVisible = new DelegateValueWrapper<bool?>(delegate { return allEnvelopesItem.Value.ShowConfidentialityDisclaimer.Value; }),
                ParentElement = parent,
            };
            // The collection has to exist before the Add calls below, and the order of those calls
            // sets the order in which the children render.
            IsConfidentialCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Each child gets this cell as its parent and the same row items and indices, so all
            // of them read the same document row.
            var IsConfidentialNoP3Gen = InitializeNoP3GenElement(IsConfidentialCell,documentsItem,rowIdxDocuments,envelopesItem,rowIdxEnvelopes,allEnvelopesItem,rowIdxAllEnvelopes,item,rowIdxAllReplys);
            IsConfidentialCell.ChildElements.Add(IsConfidentialNoP3Gen);
            var IsConfidentialYesAcceptConfidentialityP3Gen = InitializeYesAcceptConfidentialityP3GenElement(IsConfidentialCell,documentsItem,rowIdxDocuments,envelopesItem,rowIdxEnvelopes,allEnvelopesItem,rowIdxAllEnvelopes,item,rowIdxAllReplys);
            IsConfidentialCell.ChildElements.Add(IsConfidentialYesAcceptConfidentialityP3Gen);
            var IsConfidentialAcceptConfidentiality = InitializeAcceptConfidentialityElement(IsConfidentialCell,documentsItem,rowIdxDocuments,envelopesItem,rowIdxEnvelopes,allEnvelopesItem,rowIdxAllEnvelopes,item,rowIdxAllReplys);
            IsConfidentialCell.ChildElements.Add(IsConfidentialAcceptConfidentiality);

            return IsConfidentialCell;
        }
        public virtual MVCViewSpan InitializeNoP3GenElement(MVCViewElement parent, InboxEnvelopeDocumentModelValueNode documentsItem, int rowIdxDocuments, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys )
        {
            // One wrapper instance serves as help text, title and visible text.
            var textValue = new StringValueWrapper("No");
            var NoP3Gen = new MVCViewSpan("BusinessLine.Tendering.ProcedureAssessmentEdit.spnNoP3Gen@@@@") {
                Controller = this,
				Id = string.Format("spnNoP3Gen_{0}_{1}_{2}_{3}", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes, rowIdxDocuments),
                IsVisible = new DelegateValueWrapper<bool?>(delegate { return object.Equals(documentsItem.Value.RequestedConfidentiality.Value, false); }),
                ParentElement = parent,
                HelpText = textValue,
                Title = textValue,
				Text = textValue,
            };
            // Runs only when the text is a format wrapper. Each format value becomes a pair with
            // an empty key, and the list is serialized into the data-sentencevalues attribute.
            if (NoP3Gen.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = NoP3Gen.Text as StringFormatValueWrapper;
                foreach (var v in stringFormatValueWrapper.Values)
                {
                    // A value with HasValue false is sent as an empty string, so the list keeps
                    // one entry per format value.
                    values.Add(new{@Key = string.Empty, @Value = v.HasValue ? v.Value : string.Empty});
                }
                NoP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return NoP3Gen;
        }
        /// <summary>
        /// The span's condition is the same RequestedConfidentiality == true test used by the radio
        /// group, so the question and its answer control always appear together.
        /// </summary>
        public virtual MVCViewSpan InitializeYesAcceptConfidentialityP3GenElement(MVCViewElement parent, InboxEnvelopeDocumentModelValueNode documentsItem, int rowIdxDocuments, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys )
        {
            var textValue = new StringValueWrapper("Yes. Accept confidentiality? ");
            var YesAcceptConfidentialityP3Gen = new MVCViewSpan("BusinessLine.Tendering.ProcedureAssessmentEdit.spnYesAcceptConfidentialityP3Gen@@@@") {
                Controller = this,
				Id = string.Format("spnYesAcceptConfidentialityP3Gen_{0}_{1}_{2}_{3}", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes, rowIdxDocuments),
                IsVisible = new DelegateValueWrapper<bool?>(delegate { return object.Equals(documentsItem.Value.RequestedConfidentiality.Value, true); }),
                ParentElement = parent,
                HelpText = textValue,
                Title = textValue,
				Text = textValue,
            };
            if (YesAcceptConfidentialityP3Gen.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = YesAcceptConfidentialityP3Gen.Text as StringFormatValueWrapper;
                foreach (var v in stringFormatValueWrapper.Values)
                {
                    values.Add(new{@Key = string.Empty, @Value = v.HasValue ? v.Value : string.Empty});
                }
                YesAcceptConfidentialityP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return YesAcceptConfidentialityP3Gen;
        }
        public virtual MVCViewRadioButtonGroup InitializeAcceptConfidentialityElement(MVCViewElement parent, InboxEnvelopeDocumentModelValueNode documentsItem, int rowIdxDocuments, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys )
        {
            // The empty wrapper leaves the radio group with a blank help text and title.
            var textValue = new StringValueWrapper("");
            // Id and Name use the same formatted string, so each document row's radio buttons form
            // their own group and post under a name unique across all four nesting levels.
            var rdbgAcceptConfidentiality = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureAssessmentEdit.rdbgAcceptConfidentiality@@@@FalseText") {
                Controller = this,
				Id = string.Format("rdbgAcceptConfidentiality_{0}_{1}_{2}_{3}", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes, rowIdxDocuments),
				Name = string.Format("rdbgAcceptConfidentiality_{0}_{1}_{2}_{3}", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes, rowIdxDocuments),
                ValueNode = delegate { return documentsItem.Value.AcceptedConfidentiality; },
                IsVisible = new DelegateValueWrapper<bool?>(delegate { return object.Equals(documentsItem.Value.RequestedConfidentiality.Value, true); }),
                ParentElement = parent,
                HelpText = textValue,
                Title = textValue,
            };
			// The trigger posts by AJAX and blocks the form while the request runs. "accepted" is
			// read from this radio group through a delegate when the click happens and is
			// URI-encoded. The document, envelope, phase and reply values are captured from the
			// row items now, while the element is being built.
			rdbgAcceptConfidentiality.OnClick.Add(new MVCViewElementCallActionTrigger {
                AreaName = AREA_NAME,
                ControllerName = "ProcedureAssessmentEdit",
                ActionName = "ChangeDocumentConfidentiality",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection(
new MVCViewArgument() { Name = "accepted", Value = new MVCViewFormElementArgumentValue() { Element = delegate { return rdbgAcceptConfidentiality; }, AddEncodeUri = true} }			,new MVCViewArgument() { Name = "documentId", Value = documentsItem.Value.Id }			,new MVCViewArgument() { Name = "envelopeId", Value = envelopesItem.Value.Id }			,new MVCViewArgument() { Name = "envelopeIndex", Value = envelopesItem.Value.EnvelopeIndex }			,new MVCViewArgument() { Name = "phaseIndex", Value = allEnvelopesItem.Value.PhaseIndex }			,new MVCViewArgument() { Name = "replyUniqueIdentifier", Value = item.Value.ProcedureReplyUniqueIdentifier }					 )
            }
            );
            // The creator builds the two options from the AcceptedConfidentiality node, labelled
            // "Yes" for true and "No" for false, each with its own key string.
            rdbgAcceptConfidentiality.ItemCreator = new MVCViewRadioButtonBooleanCreator(rdbgAcceptConfidentiality,documentsItem.Value.AcceptedConfidentiality,new StringValueWrapper("Yes"),new StringValueWrapper("No"),"BusinessLine.Tendering.ProcedureAssessmentEdit.rdbgAcceptConfidentiality@@@@TrueText","BusinessLine.Tendering.ProcedureAssessmentEdit.rdbgAcceptConfidentiality@@@@FalseText");
            // A node identifier is attached only when the document item has a value, its
            // AcceptedConfidentiality node exists and that node is enabled. In every other case
            // the node keeps whatever NodeId it already had.
            if (documentsItem.HasValue && !object.ReferenceEquals(documentsItem.Value.AcceptedConfidentiality, null) && documentsItem.Value.AcceptedConfidentiality.IsEnabled)
            {
                // The identifier wraps the model node and gets the same name as the radio group's
                // form field, which ties that node to this row's control.
                var rdbgAcceptConfidentialityNodeId = new MVCViewElementNodeIdentifier(documentsItem.Value.AcceptedConfidentiality);
				rdbgAcceptConfidentialityNodeId.Name = string.Format("rdbgAcceptConfidentiality_{0}_{1}_{2}_{3}", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes, rowIdxDocuments);
			    documentsItem.Value.AcceptedConfidentiality.NodeId = rdbgAcceptConfidentialityNodeId;
            }
            // Applies the service action configuration for
            // "ProcedureAssessmentEdit.ChangeDocumentConfidentiality", the same action the click
            // trigger calls, to this control.
            GetServiceActionConfiguration(new List<string>(){"ProcedureAssessmentEdit.ChangeDocumentConfidentiality"}, rdbgAcceptConfidentiality);

            return rdbgAcceptConfidentiality;
        }
    }
}
