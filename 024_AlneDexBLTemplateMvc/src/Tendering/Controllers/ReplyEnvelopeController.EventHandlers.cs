/*
 * Prepares the reply envelope model before the main form content is shown. It fills in defaults
 * for unset flags, then walks every envelope item and its documents to translate labels and
 * descriptions and to count requested, submitted and missing documents. Bank guarantee items can
 * switch on a model-wide flag that hides the warranty number and valid-until fields. Validation
 * messages, the confidentiality setting and the signature lists are refreshed only after the model
 * is populated, and the generated base handler runs last.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Common;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated
    {
        #region Event Handlers

        #region InitializeMainFormContentElement

        /// <summary>
        /// Event Handler for: <see cref="InitializeMainFormContentElement"/>
        /// </summary>
        public override void InitializeMainFormContentElement()
        {
            // When no save-to-company-docs choice is set, it defaults to true and the custom owner
            // codes and types are cleared to empty strings.
            if (Model.SaveToCompanyDocs == null || !Model.SaveToCompanyDocs.HasValue)
            {
                Model.SaveToCompanyDocs.Value = true;
                Model.CustomOwnerCodes.Value = string.Empty;
                Model.CustomOwnerTypes.Value = string.Empty;
            }

            // The counters are reset before counting so that running this handler again does not
            // add to the previous totals.
            Model.RequestedDocuments.Value = 0;
            Model.SubmitedDocuments.Value = 0;
            Model.MissingDocuments.Value = 0;
            // An unset submission flag, at either level, is treated as not submitted.
            if (!Model.CurrentEnvelope.Value.IsSubmitted.HasValue || !Model.CurrentEnvelope.Value.IsSubmitted.Value.HasValue)
                Model.CurrentEnvelope.Value.IsSubmitted.Value = false;

            // The item and document work below runs only when the envelope has at least one item.
            if (Model.CurrentEnvelope.Value.Items.HasValue && Model.CurrentEnvelope.Value.Items.Value.ChildNodesCount > 0)
            {
                var items = Model.CurrentEnvelope.Value.Items.Value.ToList();
                foreach (var item in items)
                {
                    // Questionnaire items, where all three levels of the flag are set and true,
                    // have their label translated as a procurement procedure item sentence.
                    if (item.Value.IsQuestionnaireItem.HasValue &&
                        item.Value.IsQuestionnaireItem.Value.HasValue &&
                        item.Value.IsQuestionnaireItem.Value.Value)
                    {
                        item.Value.TranslatedLabel.Value = TranslatorManager.GetSentenceValue(item.Value.Label.Value, SentenceTypeDataContract.ProcurementProcedureItem);
                    }
                    else
                    {
                        //start of item header translation for MMI
                        if (item.Value.Type.Value.HasValue && item.Value.Type.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract.EvaluationQuestionnaireDoc)
                        {
                            // For evaluation questionnaire items the label is used as a key
                            // suffix, so label "X" is looked up as
                            // "BusinessLine.Tendering.TenderingMessages.X" long text.
                            item.Value.TranslatedLabel.Value = TranslatorManager.GetSentenceValue("BusinessLine.Tendering.TenderingMessages." + item.Value.Label.Value, SentenceTypeDataContract.LongText);
                        }
                    }

                    //end of item header translation for MMI
                    if (item.Value.Documents.HasValue && !item.Value.IsHiddenOnPrepareToSubmit())
                    {
                        // Documents are visited only for items that are not hidden on the
                        // prepare-to-submit screen.
                        foreach (ReplyEnvelopeItemDocModelValueNode itemDoc in item.Value.Documents.Value)
                        {
                            // Documents hidden on screen are neither counted nor translated.
                            if (itemDoc.Value.HideOnScreen.HasValue && itemDoc.Value.HideOnScreen.Value.Value)
                                continue;

                            bool isOriginatorPartyIdentification = itemDoc.Value.IsOriginatorPartyIdentification.HasValue &&
                                itemDoc.Value.IsOriginatorPartyIdentification.Value.HasValue &&
                                itemDoc.Value.IsOriginatorPartyIdentification.Value.Value;

                            // A document counts as requested when it is not the originator's party
                            // identification and it is a questionnaire PDF, has an order number or
                            // has an evidence id.
                            if (!isOriginatorPartyIdentification &&
                                ((itemDoc.Value.IsQuestionnairePDF.HasValue && itemDoc.Value.IsQuestionnairePDF.Value.Value) || itemDoc.Value.OrderNumber.HasValue || itemDoc.Value.EvidencePIMId.HasValue))
                            {
                                Model.RequestedDocuments.Value += 1;
                                // Each requested document is either submitted or missing, so
                                // Requested always equals Submitted plus Missing. For example,
                                // three requested documents with one original document id give 1
                                // submitted and 2 missing.
                                if (!itemDoc.Value.OriginalDocumentId.Value.HasValue)
                                    Model.MissingDocuments.Value += 1;
                                else
                                    Model.SubmitedDocuments.Value += 1;
                            }

                            if (itemDoc.Value.IsQuestionnairePDF.HasValue &&
                                itemDoc.Value.IsQuestionnairePDF.Value.HasValue &&
                                itemDoc.Value.IsQuestionnairePDF.Value.Value)
                            {
                                // Questionnaire PDF descriptions are translated into the model's
                                // language code.
                                itemDoc.Value.TranslatedDescription.Value = GetProcedureProfileTranslation(itemDoc.Value.Description.Value, Model.LanguageCode.Value);
                            }
                            else
                            {
                                // Evidence descriptions hold two parts joined by the separator,
                                // and they are split only when there are exactly two. "A{sep}B"
                                // gives "A" as the translated description and "B" as the processed
                                // description. Three parts leave both fields untouched.
                                if (itemDoc.Value.EvidencePIMId != null && itemDoc.Value.Description.HasValue
                                    && itemDoc.Value.Description.Value.Split(new string[] { ReplyEnvelopeController.EVIDENCES_INFO_SEPARATOR }, StringSplitOptions.None).Count() == 2)
                                {
                                    itemDoc.Value.TranslatedDescription.Value = itemDoc.Value.Description.Value.Split(new string[] { ReplyEnvelopeController.EVIDENCES_INFO_SEPARATOR }, StringSplitOptions.None)[0];
                                    itemDoc.Value.ProcessedDescription.Value = itemDoc.Value.Description.Value.Split(new string[] { ReplyEnvelopeController.EVIDENCES_INFO_SEPARATOR }, StringSplitOptions.None)[1];
                                }
                            }
                        }
                    }
                }
                // This filter covers all items, including those hidden on prepare-to-submit, and
                // is evaluated lazily by the loop below.
                IEnumerable<ReplyEnvelopeItemModelValueNode> bankGuaranteeDocItems = Model.CurrentEnvelope.Value.Items.Value.Where(item => item.Value.Type.Value.Equals(ProcedureRequestEnvelopeContentTypeDataContract.BankGuarantee));

                foreach (ReplyEnvelopeItemModelValueNode item in bankGuaranteeDocItems)
                {
                    if (item.Value.Documents.HasValue)
                    {
                        // One bank guarantee document with the hide flag set is enough to set the
                        // model-wide flag. Nothing here sets it back to false.
                        if (item.Value.Documents.Value.Exists(delegate (ReplyEnvelopeItemDocModelValueNode doc)
                        {
                            return (doc.Value.HideWarrantyNumberAndWarrantyValidUntil.HasValue && doc.Value.HideWarrantyNumberAndWarrantyValidUntil.Value.HasValue && doc.Value.HideWarrantyNumberAndWarrantyValidUntil.Value.Value);
                        }))
                        {
                            Model.HideWarrantyNumberAndWarrantyValidUntil.Value = true;
                        }
                    }
                }
            }

            // Validation messages are refreshed after labels and counts are set, so they reflect
            // the current document state.
            Model.CurrentEnvelope.Value.RefreshValidationMessages();
            Model.ShowDocumentsConfidentialityStatus.Value = ShouldShowConfidentialityStatus();

            UpdateDocumentsToSign();
            UpdateInvalidSignaturesList();

            // The base handler runs last, after the model has been fully prepared.
            base.InitializeMainFormContentElement();
        }

       

        #endregion

        #endregion
    }
}
