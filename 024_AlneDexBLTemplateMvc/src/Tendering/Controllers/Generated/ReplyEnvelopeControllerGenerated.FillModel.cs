/*
 * Loads the reply envelope page model from an InitReplyEnvelopeModelResponseMessage, one model
 * field at a time, inside the abstract generated controller base whose Model property holds a
 * ReplyEnvelopeModel. FillModel reads each response member, decides by its kind whether it carries
 * data, and writes it into the matching model node as both Value and OriginalValue. Plain values
 * are assigned directly. Nested structures go through the Tendering, Documents, DataSheet and
 * Administrativedocuments model adapters, and three id lists are rebuilt as trees of
 * Int64ValueNode children. After every field is handled, OnAfterFillModel runs so derived code can
 * adjust the filled model.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Generated;
using Fenlalio.CommonLibrary.DocumentsManager.Generated;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Common.MultiLanguage;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.MultiLanguage;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using AlneDex.BLTemplate.Mvc.DataSheet;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class of the ReplyEnvelopeController. Contains action methods implementation and is not meant to changed. Regeneration of this class will
    /// override and reverse any changes made to this class. Place your action methods implementation in the derived class ReplyEnvelopeController instead.
    /// </summary>
    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {
        /// <summary>
        /// Each block uses one of four guards. Reference members are copied only when not null,
        /// nullable value members only when HasValue is true, and collection members only when not
        /// null and holding at least one item. Two members have no guard and are always copied. A
        /// member that fails its guard leaves its model node as it was before the call, so the
        /// method merges into the existing Model rather than resetting it. Because the method is
        /// virtual, a derived controller can override it, and an override that skips the base call
        /// also skips OnAfterFillModel.
        /// </summary>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitReplyEnvelopeModelResponseMessage resp)
        {
            // Copying Value into OriginalValue right after the assignment makes both sides of the
            // node agree, so a field loaded here starts with no difference between its current and
            // original content. For example, a non-null ProcedureDocumentUniqueIdentifier in resp
            // ends with Value and OriginalValue both holding it, while a null one leaves both as
            // the model already had them.
            if (resp.ProcedureDocumentUniqueIdentifier != null)
            {
                this.Model.ProcedureDocumentUniqueIdentifier.Value = resp.ProcedureDocumentUniqueIdentifier;
                this.Model.ProcedureDocumentUniqueIdentifier.OriginalValue = this.Model.ProcedureDocumentUniqueIdentifier.Value;
            }
            // HasValue guards the nullable state. When resp.ReplyBaseState has no value, the model
            // keeps its prior state instead of being overwritten with null; when it has one, the
            // nullable itself is assigned to Value.
            if (resp.ReplyBaseState.HasValue)
            {
                this.Model.ReplyBaseState.Value = resp.ReplyBaseState;
                this.Model.ReplyBaseState.OriginalValue = this.Model.ReplyBaseState.Value;
            }
            if (resp.SalesContractState.HasValue)
            {
                this.Model.SalesContractState.Value = resp.SalesContractState;
                this.Model.SalesContractState.OriginalValue = this.Model.SalesContractState.Value;
            }
            if (resp.ProcurementContractState.HasValue)
            {
                this.Model.ProcurementContractState.Value = resp.ProcurementContractState;
                this.Model.ProcurementContractState.OriginalValue = this.Model.ProcurementContractState.Value;
            }
            if (resp.ProcurementContractStateText != null)
            {
                this.Model.ProcurementContractStateText.Value = resp.ProcurementContractStateText;
                this.Model.ProcurementContractStateText.OriginalValue = this.Model.ProcurementContractStateText.Value;
            }
            if (resp.SalesContractUniqueIdentifier != null)
            {
                this.Model.SalesContractUniqueIdentifier.Value = resp.SalesContractUniqueIdentifier;
                this.Model.SalesContractUniqueIdentifier.OriginalValue = this.Model.SalesContractUniqueIdentifier.Value;
            }
            if (resp.DocumentGroupUniqueIdentifier != null)
            {
                this.Model.DocumentGroupUniqueIdentifier.Value = resp.DocumentGroupUniqueIdentifier;
                this.Model.DocumentGroupUniqueIdentifier.OriginalValue = this.Model.DocumentGroupUniqueIdentifier.Value;
            }
            if (resp.MainDocumentType.HasValue)
            {
                this.Model.MainDocumentType.Value = resp.MainDocumentType;
                this.Model.MainDocumentType.OriginalValue = this.Model.MainDocumentType.Value;
            }
            if (resp.MainDocumentUniqueIdentifier != null)
            {
                this.Model.MainDocumentUniqueIdentifier.Value = resp.MainDocumentUniqueIdentifier;
                this.Model.MainDocumentUniqueIdentifier.OriginalValue = this.Model.MainDocumentUniqueIdentifier.Value;
            }
            if (resp.SignatureType != null)
            {
                this.Model.SignatureType.Value = resp.SignatureType;
                this.Model.SignatureType.OriginalValue = this.Model.SignatureType.Value;
            }
            // CurrentEnvelope is not assigned directly. The adapter receives the model's current
            // envelope value together with the response object, and its result becomes the new
            // Value, so the conversion from the service contract type to the model type stays in
            // TenderingModelsAdapter.
            if (resp.CurrentEnvelope != null)
            {
                this.Model.CurrentEnvelope.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentEnvelope.Value, resp.CurrentEnvelope);
                this.Model.CurrentEnvelope.OriginalValue = this.Model.CurrentEnvelope.Value;
            }
            if (resp.RequestIdentifier != null)
            {
                this.Model.RequestIdentifier.Value = resp.RequestIdentifier;
                this.Model.RequestIdentifier.OriginalValue = this.Model.RequestIdentifier.Value;
            }
            // Same adapter pattern as CurrentEnvelope, here for the document offered for upload,
            // and again only when the response member is not null.
            if (resp.DocumentForUpload != null)
            {
                this.Model.DocumentForUpload.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.DocumentForUpload.Value, resp.DocumentForUpload);
                this.Model.DocumentForUpload.OriginalValue = this.Model.DocumentForUpload.Value;
            }
            // RequestedDocuments, SubmitedDocuments and MissingDocuments are separate nullable
            // members, so each is copied on its own, and one without a value does not stop the
            // others from being loaded.
            if (resp.RequestedDocuments.HasValue)
            {
                this.Model.RequestedDocuments.Value = resp.RequestedDocuments;
                this.Model.RequestedDocuments.OriginalValue = this.Model.RequestedDocuments.Value;
            }
            if (resp.SubmitedDocuments.HasValue)
            {
                this.Model.SubmitedDocuments.Value = resp.SubmitedDocuments;
                this.Model.SubmitedDocuments.OriginalValue = this.Model.SubmitedDocuments.Value;
            }
            if (resp.MissingDocuments.HasValue)
            {
                this.Model.MissingDocuments.Value = resp.MissingDocuments;
                this.Model.MissingDocuments.OriginalValue = this.Model.MissingDocuments.Value;
            }
            // Collections need both a non-null reference and Count greater than zero. An empty
            // list therefore leaves the model's existing CompanyDocuments in place rather than
            // clearing them, and the Documents adapter is only called when there is something to
            // convert.
            if (resp.CompanyDocuments != null && resp.CompanyDocuments.Count > 0)
            {
                this.Model.CompanyDocuments.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(this.Model.CompanyDocuments.Value, resp.CompanyDocuments);
                this.Model.CompanyDocuments.OriginalValue = this.Model.CompanyDocuments.Value;
            }
            // The invalid signature ids are rebuilt as a fresh tree: a new NodeBase root gets one
            // Int64ValueNode child per item in resp.InvalidSignatures.Items, in the order the
            // items are enumerated. For example, items 5 and 9 give a root with two children,
            // holding 5 and then 9.
            if (resp.InvalidSignatures != null && resp.InvalidSignatures.Count > 0)
            {
                this.Model.InvalidSignatures.Value = new NodeBase<Int64ValueNode>();
                // OriginalValue is set to the new root here, before the loop below adds any
                // children to Value.
                this.Model.InvalidSignatures.OriginalValue = this.Model.InvalidSignatures.Value;
                foreach (var item in resp.InvalidSignatures.Items)
                {
                    this.Model.InvalidSignatures.Value.AddChildNode(new Int64ValueNode(item));
                }
            }
            // Same rebuild as InvalidSignatures, for the selected document ids; a null or empty
            // list leaves the previous tree in the model untouched.
            if (resp.SelectedDocumentsList != null && resp.SelectedDocumentsList.Count > 0)
            {
                this.Model.SelectedDocumentsList.Value = new NodeBase<Int64ValueNode>();
                this.Model.SelectedDocumentsList.OriginalValue = this.Model.SelectedDocumentsList.Value;
                foreach (var item in resp.SelectedDocumentsList.Items)
                {
                    this.Model.SelectedDocumentsList.Value.AddChildNode(new Int64ValueNode(item));
                }
            }
            if (resp.QuestionnaireLocked.HasValue)
            {
                this.Model.QuestionnaireLocked.Value = resp.QuestionnaireLocked;
                this.Model.QuestionnaireLocked.OriginalValue = this.Model.QuestionnaireLocked.Value;
            }
            // Question states come from the DataSheet adapter, which takes the existing model
            // value and the response collection, and it is called only when at least one state is
            // present.
            if (resp.QuestionStates != null && resp.QuestionStates.Count > 0)
            {
                this.Model.QuestionStates.Value = AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetModelsAdapter.Transform(this.Model.QuestionStates.Value, resp.QuestionStates);
                this.Model.QuestionStates.OriginalValue = this.Model.QuestionStates.Value;
            }
            // SignDocumentIds and SignAllDocumentIds are assigned as they arrive, guarded only by
            // a null check, without the Int64ValueNode tree rebuild used for the other id lists.
            if (resp.SignDocumentIds != null)
            {
                this.Model.SignDocumentIds.Value = resp.SignDocumentIds;
                this.Model.SignDocumentIds.OriginalValue = this.Model.SignDocumentIds.Value;
            }
            if (resp.SignAllDocumentIds != null)
            {
                this.Model.SignAllDocumentIds.Value = resp.SignAllDocumentIds;
                this.Model.SignAllDocumentIds.OriginalValue = this.Model.SignAllDocumentIds.Value;
            }
            if (resp.SaveToCompanyDocs.HasValue)
            {
                this.Model.SaveToCompanyDocs.Value = resp.SaveToCompanyDocs;
                this.Model.SaveToCompanyDocs.OriginalValue = this.Model.SaveToCompanyDocs.Value;
            }
            // CustomOwnerCodes and CustomOwnerTypes are checked independently, so a response
            // carrying only one of them updates that node and leaves the other with its old value.
            if (resp.CustomOwnerCodes != null)
            {
                this.Model.CustomOwnerCodes.Value = resp.CustomOwnerCodes;
                this.Model.CustomOwnerCodes.OriginalValue = this.Model.CustomOwnerCodes.Value;
            }
            if (resp.CustomOwnerTypes != null)
            {
                this.Model.CustomOwnerTypes.Value = resp.CustomOwnerTypes;
                this.Model.CustomOwnerTypes.OriginalValue = this.Model.CustomOwnerTypes.Value;
            }
            if (resp.IncludeConfidentialityCell.HasValue)
            {
                this.Model.IncludeConfidentialityCell.Value = resp.IncludeConfidentialityCell;
                this.Model.IncludeConfidentialityCell.OriginalValue = this.Model.IncludeConfidentialityCell.Value;
            }
            if (resp.ConfidentialityDisclaimerShown.HasValue)
            {
                this.Model.ConfidentialityDisclaimerShown.Value = resp.ConfidentialityDisclaimerShown;
                this.Model.ConfidentialityDisclaimerShown.OriginalValue = this.Model.ConfidentialityDisclaimerShown.Value;
            }
            if (resp.ConfidentialityDisclaimerText != null)
            {
                this.Model.ConfidentialityDisclaimerText.Value = resp.ConfidentialityDisclaimerText;
                this.Model.ConfidentialityDisclaimerText.OriginalValue = this.Model.ConfidentialityDisclaimerText.Value;
            }
            // CalledByInstanceName and CalledByInstanceCode are likewise independent: a response
            // with only one of them set updates only that node.
            if (resp.CalledByInstanceName != null)
            {
                this.Model.CalledByInstanceName.Value = resp.CalledByInstanceName;
                this.Model.CalledByInstanceName.OriginalValue = this.Model.CalledByInstanceName.Value;
            }
            if (resp.CalledByInstanceCode != null)
            {
                this.Model.CalledByInstanceCode.Value = resp.CalledByInstanceCode;
                this.Model.CalledByInstanceCode.OriginalValue = this.Model.CalledByInstanceCode.Value;
            }
            if (resp.NewDocumentDescription != null)
            {
                this.Model.NewDocumentDescription.Value = resp.NewDocumentDescription;
                this.Model.NewDocumentDescription.OriginalValue = this.Model.NewDocumentDescription.Value;
            }
            // ParentModelKey, SalesContractParentModelKey and, further down,
            // ParentUniqueIdentifier are separate nodes, each with its own null guard.
            if (resp.ParentModelKey != null)
            {
                this.Model.ParentModelKey.Value = resp.ParentModelKey;
                this.Model.ParentModelKey.OriginalValue = this.Model.ParentModelKey.Value;
            }
            if (resp.SalesContractParentModelKey != null)
            {
                this.Model.SalesContractParentModelKey.Value = resp.SalesContractParentModelKey;
                this.Model.SalesContractParentModelKey.OriginalValue = this.Model.SalesContractParentModelKey.Value;
            }
            if (resp.AdditionalInformation != null)
            {
                this.Model.AdditionalInformation.Value = resp.AdditionalInformation;
                this.Model.AdditionalInformation.OriginalValue = this.Model.AdditionalInformation.Value;
            }
            // ShowAdditionalInformation has no guard, so every call overwrites it with whatever
            // the response carries, even when AdditionalInformation above was null and left
            // unchanged.
            this.Model.ShowAdditionalInformation.Value = resp.ShowAdditionalInformation;
            this.Model.ShowAdditionalInformation.OriginalValue = this.Model.ShowAdditionalInformation.Value;
            // ShowSubmissionAlsoInPaper is also copied unconditionally, so its model value always
            // mirrors the latest response passed to this method.
            this.Model.ShowSubmissionAlsoInPaper.Value = resp.ShowSubmissionAlsoInPaper;
            this.Model.ShowSubmissionAlsoInPaper.OriginalValue = this.Model.ShowSubmissionAlsoInPaper.Value;
            // RelatedDocuments and AllDocuments both go through
            // AdministrativedocumentsModelsAdapter with the existing model value, and each is
            // converted only when its own collection is non-empty.
            if (resp.RelatedDocuments != null && resp.RelatedDocuments.Count > 0)
            {
                this.Model.RelatedDocuments.Value = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(this.Model.RelatedDocuments.Value, resp.RelatedDocuments);
                this.Model.RelatedDocuments.OriginalValue = this.Model.RelatedDocuments.Value;
            }
            if (resp.AllDocuments != null && resp.AllDocuments.Count > 0)
            {
                this.Model.AllDocuments.Value = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(this.Model.AllDocuments.Value, resp.AllDocuments);
                this.Model.AllDocuments.OriginalValue = this.Model.AllDocuments.Value;
            }
            if (resp.HasUnappliedAmendments.HasValue)
            {
                this.Model.HasUnappliedAmendments.Value = resp.HasUnappliedAmendments;
                this.Model.HasUnappliedAmendments.OriginalValue = this.Model.HasUnappliedAmendments.Value;
            }
            if (resp.ShowDocumentsConfidentialityStatus.HasValue)
            {
                this.Model.ShowDocumentsConfidentialityStatus.Value = resp.ShowDocumentsConfidentialityStatus;
                this.Model.ShowDocumentsConfidentialityStatus.OriginalValue = this.Model.ShowDocumentsConfidentialityStatus.Value;
            }
            if (resp.LanguageCode != null)
            {
                this.Model.LanguageCode.Value = resp.LanguageCode;
                this.Model.LanguageCode.OriginalValue = this.Model.LanguageCode.Value;
            }
            if (resp.ShowReplyEnvelopeOptionsPopupInfo.HasValue)
            {
                this.Model.ShowReplyEnvelopeOptionsPopupInfo.Value = resp.ShowReplyEnvelopeOptionsPopupInfo;
                this.Model.ShowReplyEnvelopeOptionsPopupInfo.OriginalValue = this.Model.ShowReplyEnvelopeOptionsPopupInfo.Value;
            }
            if (resp.ProcessCodeBuyer != null)
            {
                this.Model.ProcessCodeBuyer.Value = resp.ProcessCodeBuyer;
                this.Model.ProcessCodeBuyer.OriginalValue = this.Model.ProcessCodeBuyer.Value;
            }
            if (resp.ProcessCodeSupplier != null)
            {
                this.Model.ProcessCodeSupplier.Value = resp.ProcessCodeSupplier;
                this.Model.ProcessCodeSupplier.OriginalValue = this.Model.ProcessCodeSupplier.Value;
            }
            if (resp.IsCounterProposal.HasValue)
            {
                this.Model.IsCounterProposal.Value = resp.IsCounterProposal;
                this.Model.IsCounterProposal.OriginalValue = this.Model.IsCounterProposal.Value;
            }
            if (resp.DocUniqueIdentifier != null)
            {
                this.Model.DocUniqueIdentifier.Value = resp.DocUniqueIdentifier;
                this.Model.DocUniqueIdentifier.OriginalValue = this.Model.DocUniqueIdentifier.Value;
            }
            if (resp.AllSelectedQuestionnaire.HasValue)
            {
                this.Model.AllSelectedQuestionnaire.Value = resp.AllSelectedQuestionnaire;
                this.Model.AllSelectedQuestionnaire.OriginalValue = this.Model.AllSelectedQuestionnaire.Value;
            }
            // The third id list is rebuilt as an Int64ValueNode tree with the same steps as
            // InvalidSignatures and SelectedDocumentsList: new root, OriginalValue set, then one
            // child per item.
            if (resp.SelectedDocumentsQuestionnaireList != null && resp.SelectedDocumentsQuestionnaireList.Count > 0)
            {
                this.Model.SelectedDocumentsQuestionnaireList.Value = new NodeBase<Int64ValueNode>();
                this.Model.SelectedDocumentsQuestionnaireList.OriginalValue = this.Model.SelectedDocumentsQuestionnaireList.Value;
                foreach (var item in resp.SelectedDocumentsQuestionnaireList.Items)
                {
                    this.Model.SelectedDocumentsQuestionnaireList.Value.AddChildNode(new Int64ValueNode(item));
                }
            }
            if (resp.SignButtonIsVisible.HasValue)
            {
                this.Model.SignButtonIsVisible.Value = resp.SignButtonIsVisible;
                this.Model.SignButtonIsVisible.OriginalValue = this.Model.SignButtonIsVisible.Value;
            }
            if (resp.ParentUniqueIdentifier != null)
            {
                this.Model.ParentUniqueIdentifier.Value = resp.ParentUniqueIdentifier;
                this.Model.ParentUniqueIdentifier.OriginalValue = this.Model.ParentUniqueIdentifier.Value;
            }
            if (resp.CheckTimestampBalance.HasValue)
            {
                this.Model.CheckTimestampBalance.Value = resp.CheckTimestampBalance;
                this.Model.CheckTimestampBalance.OriginalValue = this.Model.CheckTimestampBalance.Value;
            }
            if (resp.CurrencyCode != null)
            {
                this.Model.CurrencyCode.Value = resp.CurrencyCode;
                this.Model.CurrencyCode.OriginalValue = this.Model.CurrencyCode.Value;
            }
            if (resp.HideWarrantyNumberAndWarrantyValidUntil.HasValue)
            {
                this.Model.HideWarrantyNumberAndWarrantyValidUntil.Value = resp.HideWarrantyNumberAndWarrantyValidUntil;
                this.Model.HideWarrantyNumberAndWarrantyValidUntil.OriginalValue = this.Model.HideWarrantyNumberAndWarrantyValidUntil.Value;
            }
            // TotalsDecimalPlaces is copied only when it has a value, so a response without it
            // keeps the value already held in the model.
            if (resp.TotalsDecimalPlaces.HasValue)
            {
                this.Model.TotalsDecimalPlaces.Value = resp.TotalsDecimalPlaces;
                this.Model.TotalsDecimalPlaces.OriginalValue = this.Model.TotalsDecimalPlaces.Value;
            }
            if (resp.Market != null)
            {
                this.Model.Market.Value = resp.Market;
                this.Model.Market.OriginalValue = this.Model.Market.Value;
            }
            if (resp.IsContractModification.HasValue)
            {
                this.Model.IsContractModification.Value = resp.IsContractModification;
                this.Model.IsContractModification.OriginalValue = this.Model.IsContractModification.Value;
            }
            if (resp.SalesContractStateText != null)
            {
                this.Model.SalesContractStateText.Value = resp.SalesContractStateText;
                this.Model.SalesContractStateText.OriginalValue = this.Model.SalesContractStateText.Value;
            }
            if (resp.IsFromSalesContractModification.HasValue)
            {
                this.Model.IsFromSalesContractModification.Value = resp.IsFromSalesContractModification;
                this.Model.IsFromSalesContractModification.OriginalValue = this.Model.IsFromSalesContractModification.Value;
            }
            if (resp.ContractAlreadyAcceptedOrRejectedByBuyer.HasValue)
            {
                this.Model.ContractAlreadyAcceptedOrRejectedByBuyer.Value = resp.ContractAlreadyAcceptedOrRejectedByBuyer;
                this.Model.ContractAlreadyAcceptedOrRejectedByBuyer.OriginalValue = this.Model.ContractAlreadyAcceptedOrRejectedByBuyer.Value;
            }
            if (resp.ProcurementContractModificationState.HasValue)
            {
                this.Model.ProcurementContractModificationState.Value = resp.ProcurementContractModificationState;
                this.Model.ProcurementContractModificationState.OriginalValue = this.Model.ProcurementContractModificationState.Value;
            }
            if (resp.ProcurementContractModificationStateText != null)
            {
                this.Model.ProcurementContractModificationStateText.Value = resp.ProcurementContractModificationStateText;
                this.Model.ProcurementContractModificationStateText.OriginalValue = this.Model.ProcurementContractModificationStateText.Value;
            }
            // EnvelopeFinshedEncryption follows the same nullable rule as the other state members.
            // A new response member would need its own guarded block placed before the
            // OnAfterFillModel call so that the hook sees it.
            if (resp.EnvelopeFinshedEncryption.HasValue)
            {
                this.Model.EnvelopeFinshedEncryption.Value = resp.EnvelopeFinshedEncryption;
                this.Model.EnvelopeFinshedEncryption.OriginalValue = this.Model.EnvelopeFinshedEncryption.Value;
            }
            // OnAfterFillModel runs only after every member has been processed, so an override
            // sees the fully merged model, including fields that kept their earlier values because
            // the response lacked them.
            this.OnAfterFillModel();
        }
    }
}
