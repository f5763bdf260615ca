/*
 * Customizes the generated reply envelope controller for one reply. It decides from the model's
 * state whether documents may be attached or removed and whether the questionnaire lock and unlock
 * buttons show. It also builds translated confidential-status labels for each document row. Newly
 * chosen documents go to the tendering service, and the rows it creates are merged back into the
 * envelope item and its document counters. The predicates read the controller's shared Model, and
 * AddDocumentsToEnvelopeItem writes to it. UpdateWarrantyFieldsInternal replaces the generated
 * behaviour with a plain refresh.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.BI.MvcLib;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using System.ServiceModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcBase.Download;
using Fenlalio.CommonLibrary.MvcBase.Validations;

using Fenlalio.ReferenceData.MvcLib;




using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;





namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
		using AlneDex.BLTemplate.Services.Contracts.Tendering;
		using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
	    using AlneDex.Mvc.Marketplace;
        using System;
        using System.Collections.Generic;
        using System.Web.Mvc;
		using Fenlalio.CommonLibrary.MvcLib.Controllers;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
		
        
/// <summary>
/// Controller to handle the edit of  entity Reply Envelope [ReplyEnvelope] in the procedure reply perspective.
/// </summary>
public partial class ReplyEnvelopeController: AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ReplyEnvelopeControllerGenerated
{
    /// <summary>
    /// Method that determines if a document was not added in a contract modification
    /// </summary>
    /// <returns>true if document was not added on a contract modification</returns>
    private bool documentNotAddedInContractModification(AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem)
    {
        // Returns false only when the row holds a value, is flagged AddedOnContractModification
        // and also carries an OriginalDocumentId. A flagged row without an original id, an
        // unflagged row and an empty node all fall through to true.
        if (documentsItem.HasValue && documentsItem.Value.AddedOnContractModification.HasValue && documentsItem.Value.AddedOnContractModification.Value == true)
        {
            return !hasDocument(documentsItem);
        }

        return true;
    }

    /// <summary>
    /// Method that determines if a document has a original documentId
    /// </summary>
    private bool hasDocument(AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem)
    {
        // OriginalDocumentId is tested both for a null wrapper and for a wrapper without a value,
        // so an empty node, a missing wrapper or an unset id all give false.
        if (documentsItem.HasValue && documentsItem.Value.OriginalDocumentId != null && documentsItem.Value.OriginalDocumentId.HasValue)
            return true;

        return false;
    }

    /// <summary>
    /// In generated behaviours the shared action "UpdateWarrantyFields" calls the action "UpdateWarrantyFieldsInternal"
    /// To know if the action "UpdateWarrantyFields" is called as ajax, use the property "IsAjax"
    /// 
    /// In customizations if code in intended to be executed only for internal calls, use the method: 
    /// 
    /// protected virtual ActionResult UpdateWarrantyFieldsInternal(FormCollection frmData)
    /// 
    /// Make changes in model.
    /// </summary>
    protected override ActionResult UpdateWarrantyFieldsInternal(FormCollection frmData)
    {
        // No warranty fields are changed here. The page is redrawn through Refresh, which passes
        // false to the inherited overload, and the EmptyResult writes nothing to the response.
        Refresh();
        return new EmptyResult();
    }

    /// <summary>
    /// Initialize element to represent text for document is confidential status into the repeater
    /// </summary>
    private MVCViewSpan InitializeSpanIsConfidentialStatusElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
    {
        // The id puts the envelope row first and the document row second, so envelope row 2 and
        // document row 0 give spanIsConfidentialStatus_2_0, which keeps ids distinct across the
        // nested repeaters. The parent is attached through ParentElement, while the constructor
        // receives null.
        return new MVCViewSpan(null) { Controller = this, Id = string.Format("spanIsConfidentialStatus_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments), Text = this.GetReplyEnvelopeDocumentIsConfidentialStatus(documentsItem), ParentElement = parent };
    }

    private Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper GetReplyEnvelopeDocumentIsConfidentialStatus(AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem)
    {
        // Only an explicit true yields YES, and an unset or false IsConfidential yields NO. The
        // screen code is the fixed prefix plus the enum member name, and that same name is the
        // default text when no translation exists. documentsItem.Value is read without a HasValue
        // check, so the node is expected to be populated.
        if (documentsItem.Value.IsConfidential.HasValue && documentsItem.Value.IsConfidential.Value.Value == true)
            return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper
            {
                ScreenCode = "Marketplace.Tendering.ReplyEnvelopeConfidentialStatus." + AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeConfidentialStatusDataContract.YES.ToString(),
                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.GLOBAL,
                DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeConfidentialStatusDataContract.YES.ToString())
            };
        else
            return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper
            {
                ScreenCode = "Marketplace.Tendering.ReplyEnvelopeConfidentialStatus." + AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeConfidentialStatusDataContract.NO.ToString(),
                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.GLOBAL,
                DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeConfidentialStatusDataContract.NO.ToString())
            };
    }

    /// <summary>
    /// Validation to determine if the actual state of the reply still allows documents to be attached or removed
    /// </summary>
    private bool CanAttachOrRemoveDocuments()
    {
        // A ReplyBaseState that is absent or null allows changes, as do CREATED and DRAFT. Any
        // other known state returns false.
        if (Model.ReplyBaseState.HasValue && Model.ReplyBaseState.Value != null
            && Model.ReplyBaseState.Value != AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.CREATED
            && Model.ReplyBaseState.Value != AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.DRAFT)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// This method determines if the buttons to lock and unlock the questionnaire should be visible
    /// true - visible
    /// false - not visible
    /// </summary>
    private bool CanLockQuestionnaire()
    {
        // These cases grant visibility regardless of perspective or lock state: a non-null
        // CalledByInstanceName, a contract modification, or a sales contract waiting for
        // signature.
        if (Model.CalledByInstanceName.Value != null
            || (Model.IsContractModification.HasValue && Model.IsContractModification.Value == true)
            || (Model.SalesContractState.HasValue && object.Equals(Model.SalesContractState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractStateDataContract.WAITING_CONTRACT_SIGNATURE)))
            return true;

        // Otherwise the buttons need a perspective other than View and a questionnaire that is not
        // locked: QuestionnaireLocked absent, or present with an inner value of false. A present
        // wrapper whose inner value is null gives false, because the inner HasValue test fails
        // even though GetValueOrDefault returns false.
        if (Model.CurrentPerspective != AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopePerspectiveEnum.View && (!Model.QuestionnaireLocked.HasValue || (Model.QuestionnaireLocked.Value.GetValueOrDefault() == false && Model.QuestionnaireLocked.Value.HasValue == true)))
            return true;

        return false;
    }

    /// <summary>
    /// This method determines if the buttons to unlock the questionnaire should be visible
    /// true - visible
    /// false - not visible
    /// </summary>
    private bool CanUnlockQuestionnaire()
    {
        // True only outside the View perspective when QuestionnaireLocked is present and its inner
        // value is true, so a null inner value counts as unlocked. Unlike the lock check, there
        // are no early-true cases for a caller instance, a contract modification or the signature
        // state.
        if (Model.CurrentPerspective != AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopePerspectiveEnum.View && Model.QuestionnaireLocked.HasValue && Model.QuestionnaireLocked.HasValue == true && (Model.QuestionnaireLocked.Value.GetValueOrDefault() == true && Model.QuestionnaireLocked.HasValue == true))
            return true;

        return false;
    }

    private void AddDocumentsToEnvelopeItem(AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode itemNode, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.DocumentGroupDocumentModelValueNode> nodeBase)
    {
        // Declared outside the using block so the response outlives disposal of the client, and
        // the model is only touched after the service call returns.
        AlneDex.BLTemplate.Services.Contracts.Tendering.AddDocumentToReplyEnvelopeResponseMessage responseMessage = null;

        using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
        {
            AlneDex.BLTemplate.Services.Contracts.Tendering.AddDocumentToReplyEnvelopeRequestMessage message = new AlneDex.BLTemplate.Services.Contracts.Tendering.AddDocumentToReplyEnvelopeRequestMessage(CurrentUserContext);

            // MainDocumentType and the envelope item Id are unwrapped through .Value.Value, so
            // both must be set before this method runs.
            message.MainDocumentType = Model.MainDocumentType.Value.Value;
            message.MainDocumentUniqueIdentifier = Model.MainDocumentUniqueIdentifier;
            message.ReplyEnvelopeItemId = itemNode.Value.Id.Value.Value;
            // The selected document nodes are converted to service contracts by the shared
            // adapter, and the custom owner codes and types from the model are forwarded
            // unchanged.
            message.Documents = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(nodeBase);
            

            message.OwnersToAdd = Model.CustomOwnerCodes;
            message.OwnerTypesToAdd = Model.CustomOwnerTypes;

            // The concrete type of the parent model decides which reply identifier is sent. A
            // ProcedureReplyEditModel parent fills ReplyUniqueIdentifier and a
            // NegotiationReplyEditModel parent fills NegotiationReplyUniqueIdentifier. The field
            // that does not match stays null, and both stay null when there is no parent.
            if (Model.ParentModel != null && (Model.ParentModel as AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel) != null)
                message.ReplyUniqueIdentifier = (Model.ParentModel as AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel).CurrentReply.Value.UniqueIdentifier.Value;
            else
                message.ReplyUniqueIdentifier = null;

            if (Model.ParentModel != null && (Model.ParentModel as AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditModel) != null)
                message.NegotiationReplyUniqueIdentifier = (Model.ParentModel as AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditModel).CurrentNegotiationReply.Value.UniqueIdentifier.Value;
            else
                message.NegotiationReplyUniqueIdentifier = null;

            // If the service call throws, the model is unchanged, since nothing but the request
            // message has been built at that point.
            responseMessage = client.AddDocumentToReplyEnvelope(message);
        }

        // A null response, a null collection or zero created items leaves the envelope item and
        // counters untouched.
        if (responseMessage != null && responseMessage.CreatedEnvelopeItemDocs != null && responseMessage.CreatedEnvelopeItemDocs.Count > 0)
        {
            //Transformation and node insertion
            if (!itemNode.Value.Documents.HasValue)
                itemNode.Value.Documents.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode>();

            // Documents was created above if it was empty, so each returned contract can be turned
            // into a row model and appended at the end of the item's document list.
            foreach (AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocDataContract content in responseMessage.CreatedEnvelopeItemDocs.Items)
            {
                AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModel createdReplyEnvelopeDoc = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, content);

                itemNode.Value.Documents.Value.AddChildNode(new AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode(createdReplyEnvelopeDoc));

                // Rows that are a questionnaire PDF, carry an OrderNumber or have an EvidencePIMId
                // raise both SubmitedDocuments and RequestedDocuments by one. For example, three
                // created rows where one is the questionnaire PDF and one has an order number add
                // 2 to each counter, while the plain attachment adds nothing.
                if (content.IsQuestionnairePDF == true || content.OrderNumber.HasValue || content.EvidencePIMId != null)
                {
                    Model.SubmitedDocuments.Value = Model.SubmitedDocuments.Value + 1;
                    Model.RequestedDocuments.Value = Model.RequestedDocuments.Value + 1;
                }
            }
        }
    }

    /// <summary>
    /// Refresh the page
    /// </summary>
    private void Refresh()
    {
        // Delegates to the inherited Refresh overload with false.
        Refresh(false);
    }
}
}
