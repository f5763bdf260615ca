/*
 * Builds two per-row view elements for a document inside a reply envelope item: a confidentiality
 * checkbox and a span about confidentiality accepted without an answer. Both decide visibility or
 * editability from the same model flags: whether the screen comes from a sales contract
 * modification, the calling instance name, the sales contract state and the envelope item type.
 * The checkbox gets a delegate-based visibility, an enable state, an Ajax click trigger to
 * OnIsConfidentialChange, and a node identifier on its model value that shares its element name.
 * The span starts from the base element and only has its visibility replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Grids;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Services.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.Translator.Services.Contracts.Translator;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Extensions;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Services.Contracts.CommonBusiness;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated {

        /// <summary>
        /// The checkbox is keyed by both row indexes so each document row in each envelope item
        /// gets a distinct element. For example, envelope item 2 and document 0 give
        /// "chkIsConfidentialP3Gen_2_0".
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox InitializeIsConfidentialP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            var checkBoxIsConfidentialP3Gen = new MVCViewCheckBox() { Controller = this, Id = "chkIsConfidentialP3Gen_" + rowIdxEnvelopeItemRepeater + "_" + rowIdxDocuments, Name = "chkIsConfidentialP3Gen_" + rowIdxEnvelopeItemRepeater + "_" + rowIdxDocuments, ValueNode = () => {
                 return documentsItem.Value.IsConfidential; }, IsVisible = new DelegateValueWrapper<bool?>(() => {
                     // When called from ProcedureReplyEdit, only documents without an Id are
                     // shown, and the remaining rules are skipped.
                     if (Model.CalledByInstanceName.Value != null && object.Equals(Model.CalledByInstanceName.Value, "ProcedureReplyEdit"))
                    {
                        if (documentsItem.Value.Id.Value == null)
                        {
                            return true;
                        }
                        return false;
                    }

                    // An explicit false hides the box, while a null IsCounterProposal falls
                    // through to the questionnaire test.
                    if (Model.IsCounterProposal.HasValue && Model.IsCounterProposal.Value == false)
                    {
                        return false;
                    }

                    // Because && binds tighter than ||, this is true in two cases. The first is no
                    // caller, a questionnaire document, and an IsQuestionnairePDF with no value.
                    // The second is a questionnaire PDF with no OriginalDocumentId, whatever the
                    // caller.
                    if (Model.CalledByInstanceName.Value == null && documentsItem.Value.IsQuestionnaire.Value == true && !documentsItem.Value.IsQuestionnairePDF.HasValue || documentsItem.Value.IsQuestionnairePDF.Value == true && documentsItem.Value.OriginalDocumentId.Value == null)
                    {
                        // A missing confidentiality-status flag counts the same as false, so the
                        // box shows unless that status display is explicitly on.
                        if (!Model.ShowDocumentsConfidentialityStatus.Value.HasValue || Model.ShowDocumentsConfidentialityStatus.Value == false)
                        {
                            return true;
                        }
                    }
                     return false;
                }), ParentElement = parent, 
                HelpText = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.ReplyEnvelope.chkIsConfidentialP3Gen@@", ScopeCode = SentenceTypeDataContract.Screen },
                Title = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.ReplyEnvelope.chkIsConfidentialP3Gen@@", ScopeCode = SentenceTypeDataContract.Label }
            };

            //Disable if contract modification state id different from Document added or accepted
            if (Model.IsFromSalesContractModification != null && Model.IsFromSalesContractModification.HasValue && Model.IsFromSalesContractModification.Value == true)
            {
                // In the modification flow, a document the helper reports as not added in the
                // modification is always locked. Any other document is locked only when the
                // contract state text is set to something other than UnderModification.
                if (documentInSalesContractModificationNotAddedInContractModification(documentsItem))
                {
                    checkBoxIsConfidentialP3Gen.IsEnabled = false;
                }
                else if (Model.SalesContractStateText != null && Model.SalesContractStateText.HasValue && Model.SalesContractStateText.Value != "UnderModification")
                {
                    checkBoxIsConfidentialP3Gen.IsEnabled = false;
                }
            }
            else
            {
                // Outside the modification flow, it is editable from ProcedureReplyEdit, or with
                // no caller when the contract is Created or Accepted and the envelope item is not
                // ContractApproval.
                checkBoxIsConfidentialP3Gen.IsEnabled = Model.CalledByInstanceName.Value != null && object.Equals(Model.CalledByInstanceName.Value, "ProcedureReplyEdit") ||
                                        Model.CalledByInstanceName.Value == null && Model.SalesContractState.HasValue && (object.Equals(Model.SalesContractState.Value, SalesContractStateDataContract.Created) || object.Equals(Model.SalesContractState.Value, SalesContractStateDataContract.Accepted)) &&
                                        !object.Equals(item.Value.Type.Value, ProcedureRequestEnvelopeContentTypeDataContract.ContractApproval) ? true : false; ;
            }

            // Clicking posts an Ajax GET to Tendering/ReplyEnvelope/OnIsConfidentialChange with
            // the document Id, and the form stays blocked until it returns.
            checkBoxIsConfidentialP3Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = "Tendering",
                ControllerName = "ReplyEnvelope",
                ActionName = "OnIsConfidentialChange",
                UseAjax = true,
                BlockForm = true,

                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection()
            {
                new MVCViewArgument() { Name = "envelopeItemDocId", Value = documentsItem.Value.Id }
            }
            });

            // The node identifier is attached only when a document is present and its
            // IsConfidential node is enabled. Its name repeats the element name built above, so
            // the value node and the rendered checkbox refer to the same field.
            if (documentsItem.HasValue && documentsItem.Value.IsConfidential != null && documentsItem.Value.IsConfidential.IsEnabled)
            {
                var checkBoxIsConfidentialP3GenNodeId = new MVCViewElementNodeIdentifier(documentsItem.Value.IsConfidential);
                checkBoxIsConfidentialP3GenNodeId.Name = "chkIsConfidentialP3Gen_" + rowIdxEnvelopeItemRepeater + "_" + rowIdxDocuments;
                documentsItem.Value.IsConfidential.NodeId = checkBoxIsConfidentialP3GenNodeId;
            }

            // The action key passed here matches the action of the click trigger above.
            GetServiceActionConfiguration(new List<string>() { "ReplyEnvelope.OnIsConfidentialChange" }, checkBoxIsConfidentialP3Gen);
            return checkBoxIsConfidentialP3Gen;
        }

        /// <summary>
        /// Reuses the base span and overrides only its visibility, using the same modification-flow
        /// split as the confidentiality checkbox.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeIsConfidentialityAcceptedNoAnswerElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {

            var spanIsConfidentialityAcceptedNoAnswerP3Gen = base.InitializeIsConfidentialityAcceptedNoAnswerElement(parent, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);

            // Stays true in the modification flow unless the single hiding case below applies.
            bool isVisible = true;

            //Disable if contract modification state id different from Document added or accepted
            if (Model.IsFromSalesContractModification != null && Model.IsFromSalesContractModification.HasValue && Model.IsFromSalesContractModification.Value == true)
            {
                // During a modification, the span is hidden only when four conditions hold
                // together. The contract text must be UnderModification, the helper must report
                // the document as not added in the modification, and the document must already
                // have a confidentiality-accepted value.
                if (Model.SalesContractStateText.HasValue && Model.SalesContractStateText.Value == "UnderModification" && documentInSalesContractModificationNotAddedInContractModification(documentsItem) && documentsItem.Value.IsConfidentialityAccepted.HasValue)
                {
                    isVisible = false;
                }
            }
            else
            {
                // Outside the modification flow, there must be no caller and the contract must be
                // Created, Accepted or SentModification. The item must not be ContractApproval,
                // and the buyer must not have accepted or rejected yet. A null wrapper, a null
                // value and false all count as not yet answered.
                isVisible = Model.CalledByInstanceName.Value == null && Model.SalesContractState.HasValue &&
                        (object.Equals(Model.SalesContractState.Value, SalesContractStateDataContract.Created) ||
                         object.Equals(Model.SalesContractState.Value, SalesContractStateDataContract.Accepted) || object.Equals(Model.SalesContractState.Value, SalesContractStateDataContract.SentModification)) &&
                        !object.Equals(item.Value.Type.Value, ProcedureRequestEnvelopeContentTypeDataContract.ContractApproval) &&
                        (Model.ContractAlreadyAcceptedOrRejectedByBuyer == null || Model.ContractAlreadyAcceptedOrRejectedByBuyer.Value == null || Model.ContractAlreadyAcceptedOrRejectedByBuyer.Value.Value == false);
            }

            // Unlike the checkbox's delegate, this wraps a value fixed when the element is built.
            spanIsConfidentialityAcceptedNoAnswerP3Gen.IsVisible = new BooleanValueWrapper(isVisible);

            return spanIsConfidentialityAcceptedNoAnswerP3Gen;
        }
    }
}
