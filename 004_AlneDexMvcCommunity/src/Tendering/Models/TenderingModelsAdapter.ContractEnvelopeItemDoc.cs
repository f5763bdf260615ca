/*
 * Converts tendering envelope-item document models from the MVC layer into service data contracts
 * in two forms: a plain contract that also receives audit data, and an update contract that also
 * carries the version number. Each single-model method builds a new contract and copies only those
 * model fields whose wrapper is non-null and reports HasValue, so unset fields keep the contract's
 * defaults. The list overloads walk the direct children of a tree node and pass each child's value
 * through the matching single-model method, collecting the results in a CustomListDataContract.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        #region ContractEnvelopeItemDoc
        
        /// <summary>
        /// Returns null for a null model; otherwise returns a new contract filled field by field
        /// from the model. InternalUID is copied whenever the model exists, while every other field
        /// is copied only when its wrapper exists and HasValue is true. For example, a model whose
        /// Description wrapper is set but whose TemplateCode wrapper is null yields a contract with
        /// Description filled and TemplateCode left at its default.
        /// </summary>
        public static ContractEnvelopeItemDocDataContract Transform(ContractEnvelopeItemDocModel model)
        {
            ContractEnvelopeItemDocDataContract returnValue = null;
            if (model != null)
            {
                returnValue = new ContractEnvelopeItemDocDataContract();


                if (model != null) returnValue.InternalUID = model.InternalUID;
                // The null check has to come before HasValue, because the short-circuiting && is
                // what keeps a missing wrapper from being dereferenced.
                if (model.Description != null && model.Description.HasValue) returnValue.Description = model.Description.Value;
                if (model.TemplateCode != null && model.TemplateCode.HasValue) returnValue.TemplateCode = model.TemplateCode.Value;
                if (model.EvidencePIMId != null && model.EvidencePIMId.HasValue) returnValue.EvidencePIMId = model.EvidencePIMId.Value;
                if (model.EvidenceLotCode != null && model.EvidenceLotCode.HasValue) returnValue.EvidenceLotCode = model.EvidenceLotCode.Value;
                if (model.PeriodicityYear != null && model.PeriodicityYear.HasValue) returnValue.PeriodicityYear = model.PeriodicityYear.Value;
                if (model.PeriodicityYearFraction != null && model.PeriodicityYearFraction.HasValue) returnValue.PeriodicityYearFraction = model.PeriodicityYearFraction.Value;
    
                // IsQuestionnaire and IsOriginatorPartyIdentification are unwrapped twice, by
                // taking Value of the wrapper's Value, whereas SubmissionAlsoInPaper and
                // HideWarrantyNumberAndWarrantyValidUntil are assigned after a single unwrap.
                if (model.IsQuestionnaire != null &&  model.IsQuestionnaire.HasValue)
                    returnValue.IsQuestionnaire = model.IsQuestionnaire.Value.Value;
    
                if (model.QuestionnaireDivisionIdentifier != null && model.QuestionnaireDivisionIdentifier.HasValue) returnValue.QuestionnaireDivisionIdentifier = model.QuestionnaireDivisionIdentifier.Value;
    
                if (model.IsOriginatorPartyIdentification != null &&  model.IsOriginatorPartyIdentification.HasValue)
                    returnValue.IsOriginatorPartyIdentification = model.IsOriginatorPartyIdentification.Value.Value;
                 if (model.OrderNumber != null && model.OrderNumber.HasValue) returnValue.OrderNumber = model.OrderNumber.Value;
    
                if (model.SubmissionAlsoInPaper != null &&  model.SubmissionAlsoInPaper.HasValue)
                    returnValue.SubmissionAlsoInPaper = model.SubmissionAlsoInPaper.Value;
                // The warranty fields are each guarded on their own, so a contract can end up with
                // a warranty value but no warranty number or expiry date.
                if (model.AdditionalInformation != null && model.AdditionalInformation.HasValue) returnValue.AdditionalInformation = model.AdditionalInformation.Value;
                if (model.WarrantyNumber != null && model.WarrantyNumber.HasValue) returnValue.WarrantyNumber = model.WarrantyNumber.Value;
                if (model.WarrantyValue != null && model.WarrantyValue.HasValue) returnValue.WarrantyValue = model.WarrantyValue.Value;
                if (model.WarrantyValidUntil != null && model.WarrantyValidUntil.HasValue) returnValue.WarrantyValidUntil = model.WarrantyValidUntil.Value;
    
                if (model.HideWarrantyNumberAndWarrantyValidUntil != null &&  model.HideWarrantyNumberAndWarrantyValidUntil.HasValue)
                    returnValue.HideWarrantyNumberAndWarrantyValidUntil = model.HideWarrantyNumberAndWarrantyValidUntil.Value;
                // Id is also unwrapped twice before it is assigned, in the same way as the
                // questionnaire flag.
                if (model.Id != null && model.Id.HasValue) returnValue.Id = model.Id.Value.Value;
                if (model.ContractEnvelopeItemDocumentsId != null && model.ContractEnvelopeItemDocumentsId.HasValue) returnValue.ContractEnvelopeItemDocumentsId = model.ContractEnvelopeItemDocumentsId.Value;
                if (model.ContractNoticeDocsToDeliverOnAwardId != null && model.ContractNoticeDocsToDeliverOnAwardId.HasValue) returnValue.ContractNoticeDocsToDeliverOnAwardId = model.ContractNoticeDocsToDeliverOnAwardId.Value;
            

                // Runs only for a non-null model and only after every field has been copied,
                // passing both the new contract and its source model to ModelHelper. The update
                // conversion below makes no such call.
                ModelHelper.FillAuditData(returnValue, model);
            }

            return returnValue;
        }
        
        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Otherwise it
        /// converts each direct child in ChildNodes order. A child whose Value is null adds a null
        /// entry, because Transform returns null for a null model. A node with three children
        /// therefore produces a list of three items in the same order.
        /// </summary>
        public static CustomListDataContract<ContractEnvelopeItemDocDataContract> Transform(NodeBase<ContractEnvelopeItemDocModelValueNode> models)
        {
            CustomListDataContract<ContractEnvelopeItemDocDataContract> returnValue = null;
            if (models != null && models.HasChildNodes)
            {
                returnValue = new CustomListDataContract<ContractEnvelopeItemDocDataContract>();
                returnValue.Items = new CustomList<ContractEnvelopeItemDocDataContract>();
                // Because the loop variable is declared as ContractEnvelopeItemDocModelValueNode,
                // each enumerated child is cast to that type as the loop reaches it.
                foreach (ContractEnvelopeItemDocModelValueNode child in models.ChildNodes)
                {
                    returnValue.Items.Add(Transform(child.Value));
                }
            }

            return returnValue;
        }

        
        /// <summary>
        /// Matches Transform field for field, with the same null and HasValue guards, but builds
        /// the update contract. It also copies VersionNumber at the end and does not call
        /// ModelHelper.FillAuditData. It returns null for a null model.
        /// </summary>
        public static ContractEnvelopeItemDocUpdateDataContract TransformToUpdate(ContractEnvelopeItemDocModel model)
        {
            ContractEnvelopeItemDocUpdateDataContract returnValue = null;
            if (model != null)
            {
                returnValue = new ContractEnvelopeItemDocUpdateDataContract();

                if (model != null) returnValue.InternalUID = model.InternalUID;
                if (model.Description != null && model.Description.HasValue) returnValue.Description = model.Description.Value;
                if (model.TemplateCode != null && model.TemplateCode.HasValue) returnValue.TemplateCode = model.TemplateCode.Value;
                if (model.EvidencePIMId != null && model.EvidencePIMId.HasValue) returnValue.EvidencePIMId = model.EvidencePIMId.Value;
                if (model.EvidenceLotCode != null && model.EvidenceLotCode.HasValue) returnValue.EvidenceLotCode = model.EvidenceLotCode.Value;
                if (model.PeriodicityYear != null && model.PeriodicityYear.HasValue) returnValue.PeriodicityYear = model.PeriodicityYear.Value;
                if (model.PeriodicityYearFraction != null && model.PeriodicityYearFraction.HasValue) returnValue.PeriodicityYearFraction = model.PeriodicityYearFraction.Value;
               
                if (model.IsQuestionnaire != null &&  model.IsQuestionnaire.HasValue)
                    returnValue.IsQuestionnaire = model.IsQuestionnaire.Value.Value;
               
                if (model.QuestionnaireDivisionIdentifier != null && model.QuestionnaireDivisionIdentifier.HasValue) returnValue.QuestionnaireDivisionIdentifier = model.QuestionnaireDivisionIdentifier.Value;
               
                if (model.IsOriginatorPartyIdentification != null &&  model.IsOriginatorPartyIdentification.HasValue)
                    returnValue.IsOriginatorPartyIdentification = model.IsOriginatorPartyIdentification.Value.Value;
                if (model.OrderNumber != null && model.OrderNumber.HasValue) returnValue.OrderNumber = model.OrderNumber.Value;
                
                if (model.SubmissionAlsoInPaper != null &&  model.SubmissionAlsoInPaper.HasValue)
                    returnValue.SubmissionAlsoInPaper = model.SubmissionAlsoInPaper.Value;
                if (model.AdditionalInformation != null && model.AdditionalInformation.HasValue) returnValue.AdditionalInformation = model.AdditionalInformation.Value;
                if (model.WarrantyNumber != null && model.WarrantyNumber.HasValue) returnValue.WarrantyNumber = model.WarrantyNumber.Value;
                if (model.WarrantyValue != null && model.WarrantyValue.HasValue) returnValue.WarrantyValue = model.WarrantyValue.Value;
                if (model.WarrantyValidUntil != null && model.WarrantyValidUntil.HasValue) returnValue.WarrantyValidUntil = model.WarrantyValidUntil.Value;
               
                if (model.HideWarrantyNumberAndWarrantyValidUntil != null &&  model.HideWarrantyNumberAndWarrantyValidUntil.HasValue)
                    returnValue.HideWarrantyNumberAndWarrantyValidUntil = model.HideWarrantyNumberAndWarrantyValidUntil.Value;
                if (model.Id != null && model.Id.HasValue) returnValue.Id = model.Id.Value.Value;
                if (model.ContractEnvelopeItemDocumentsId != null && model.ContractEnvelopeItemDocumentsId.HasValue) returnValue.ContractEnvelopeItemDocumentsId = model.ContractEnvelopeItemDocumentsId.Value;
                if (model.ContractNoticeDocsToDeliverOnAwardId != null && model.ContractNoticeDocsToDeliverOnAwardId.HasValue) returnValue.ContractNoticeDocsToDeliverOnAwardId = model.ContractNoticeDocsToDeliverOnAwardId.Value;
            
                // VersionNumber is copied only in this update path and, like Id, is unwrapped
                // twice. When its wrapper is absent or unset, the contract keeps its default
                // version value.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) returnValue.VersionNumber = model.VersionNumber.Value.Value;
            }

            return returnValue;
        }
        /// <summary>
        /// Has the same shape as the list Transform: it returns null for a null or childless node,
        /// and otherwise returns one update contract per direct child, in order, with null entries
        /// for children whose Value is null.
        /// </summary>
        public static CustomListDataContract<ContractEnvelopeItemDocUpdateDataContract> TransformToUpdate(NodeBase<ContractEnvelopeItemDocModelValueNode> models)
        {
            CustomListDataContract<ContractEnvelopeItemDocUpdateDataContract> returnValue = null;
            if (models != null && models.HasChildNodes)
            {
                returnValue = new CustomListDataContract<ContractEnvelopeItemDocUpdateDataContract>();
                returnValue.Items = new CustomList<ContractEnvelopeItemDocUpdateDataContract>();
                foreach (ContractEnvelopeItemDocModelValueNode child in models.ChildNodes)
                {
                    // Delegates to the single-model TransformToUpdate, so each item carries
                    // VersionNumber and no audit data.
                    returnValue.Items.Add(TransformToUpdate(child.Value));
                }
            }

            return returnValue;
        }
        #endregion
    }
}
