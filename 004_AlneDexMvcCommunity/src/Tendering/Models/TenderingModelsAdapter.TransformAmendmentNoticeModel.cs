/*
 * Converts amendment notice view models into two service contracts, the general
 * AmendmentNoticeDataContract and AmendmentNoticeCreateDataContract, either one model at a time or
 * for every child of a tree node. The single-model methods build a fresh contract and copy each
 * field only when the model's wrapper reports a value, so fields left unset keep whatever the new
 * contract holds by default. The list methods walk the node's ChildNodes in order and pass each
 * node's Value to the matching single-model method. Only the general Transform also fills audit
 * data; the create variant copies the same fields without it.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.DAL;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using System.Dynamic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Localization;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Transforms view models to service contracts and vice versa
    /// </summary>
    public static partial class TenderingModelsAdapter
    {        
        /// <summary>
        /// Transforms an AmendmentNoticeModel view model to a AmendmentNoticeDataContract data contract
        /// </summary>
        /// <param name="model">The AmendmentNoticeModel view model to transform</param>
        /// <returns>The transformed AmendmentNoticeDataContract</returns>
        public static AmendmentNoticeDataContract Transform(AmendmentNoticeModel model)
        {
            // Stays null when no model is given, so callers get null back rather than an empty
            // contract.
            AmendmentNoticeDataContract response = null;
        
            if(model != null)
            {
                // A new contract is built on every call, so the model is never shared with the
                // result.
                response = new AmendmentNoticeDataContract();
                
                // InternalUID is copied as it stands, with no HasValue check, so an unset value on
                // the model is carried over unchanged.
                if(model != null) response.InternalUID = model.InternalUID;
                // Each wrapper's Value is copied only when HasValue is true; for example, if
                // ChangesFileId on the next line has no value, response.ChangesFileId keeps the
                // contract's initial value instead of being overwritten.
                if(model.RequestAmendmentUniqueIdentifier != null && model.RequestAmendmentUniqueIdentifier.HasValue) response.RequestAmendmentUniqueIdentifier = model.RequestAmendmentUniqueIdentifier.Value;
                if(model.ChangesFileId != null && model.ChangesFileId.HasValue) response.ChangesFileId = model.ChangesFileId.Value;
                if(model.ChangesKeyLocation != null && model.ChangesKeyLocation.HasValue) response.ChangesKeyLocation = model.ChangesKeyLocation.Value;
                if(model.OldQuestionnaireFileId != null && model.OldQuestionnaireFileId.HasValue) response.OldQuestionnaireFileId = model.OldQuestionnaireFileId.Value;
                if(model.OldQuestionnaireKeyLocation != null && model.OldQuestionnaireKeyLocation.HasValue) response.OldQuestionnaireKeyLocation = model.OldQuestionnaireKeyLocation.Value;
                // The wrapper's Value is itself unwrapped once more, so the contract receives the
                // inner value rather than the wrapper object.
                if(model.OldContractNoticeVersion != null && model.OldContractNoticeVersion.HasValue) response.OldContractNoticeVersion = model.OldContractNoticeVersion.Value.Value;
                if(model.DispatchText != null && model.DispatchText.HasValue) response.DispatchText = model.DispatchText.Value;
                if(model.OldEvaluationSystemFileId != null && model.OldEvaluationSystemFileId.HasValue) response.OldEvaluationSystemFileId = model.OldEvaluationSystemFileId.Value;
                if(model.OldEvaluationSystemKeyLocation != null && model.OldEvaluationSystemKeyLocation.HasValue) response.OldEvaluationSystemKeyLocation = model.OldEvaluationSystemKeyLocation.Value;
                // BaseState is unwrapped twice in the same way as OldContractNoticeVersion before
                // being assigned.
                if(model.BaseState != null && model.BaseState.HasValue) response.BaseState = model.BaseState.Value.Value;
                if(model.EffectiveDate != null && model.EffectiveDate.HasValue) response.EffectiveDate = model.EffectiveDate.Value;
                // Details is not copied directly; the model's collection is passed through
                // TransformToCUDList and the contract holds whatever that call returns.
                if(model.Details != null) response.Details = TransformToCUDList(model.Details);
                if(model.StateLabelTranslatorKey != null && model.StateLabelTranslatorKey.HasValue) response.StateLabelTranslatorKey = model.StateLabelTranslatorKey.Value;
                // Id is unwrapped twice, like BaseState, and is left at the contract's initial
                // value when the model has none.
                if(model.Id != null && model.Id.HasValue) response.Id = model.Id.Value.Value;
                if(model.TimeZoneCode != null && model.TimeZoneCode.HasValue) response.TimeZoneCode = model.TimeZoneCode.Value;
                if(model.ContractNoticeAmendmentsId != null && model.ContractNoticeAmendmentsId.HasValue) response.ContractNoticeAmendmentsId = model.ContractNoticeAmendmentsId.Value;

                // Audit data is filled only after all fields are copied, from the model onto the
                // finished contract; TransformToCreate never makes this call.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(response, model);
            }

            // Returns null for a null model, otherwise the populated contract.
            return response;
        }

        /// <summary>
        /// Transforms an AmendmentNoticeModel view models to a AmendmentNoticeDataContract data contracts
        /// </summary>
        /// <param name="models">The AmendmentNoticeModel view models to transform</param>
        /// <returns>The transformed AmendmentNoticeDataContract data contracts</returns>        
        public static CustomListDataContract<AmendmentNoticeDataContract> Transform(NodeBase<AmendmentNoticeModelValueNode> models)
        {
            // Stays null both for a null node and for a node without children, so callers must
            // handle null rather than an empty list.
            CustomListDataContract<AmendmentNoticeDataContract> response = null;

            // HasChildNodes is checked first, so the list wrapper and its Items are created only
            // when there is at least one child to convert.
            if(models != null && models.HasChildNodes)
            {
                response = new CustomListDataContract<AmendmentNoticeDataContract>();
                // Items is set explicitly so that Add below works on a new CustomList.
                response.Items = new CustomList<AmendmentNoticeDataContract>();
            
                // Children are converted in the order ChildNodes yields them, and the list keeps
                // that order.
                foreach(AmendmentNoticeModelValueNode node in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model Transform, so a child whose
                    // Value is null adds a null entry to the list.
                    response.Items.Add(Transform(node.Value));
                }
            }

            // Returns null or a list with one entry per child node.
            return response;
        }
        
        /// <summary>
        /// Transforms an AmendmentNoticeModel view model to a AmendmentNoticeCreateDataContract data contract
        /// </summary>
        /// <param name="model">The AmendmentNoticeModel view model to transform</param>
        /// <returns>The transformed AmendmentNoticeCreateDataContract</returns>
        public static AmendmentNoticeCreateDataContract TransformToCreate(AmendmentNoticeModel model)
        {
            // Stays null when no model is given, matching the behaviour of Transform.
            AmendmentNoticeCreateDataContract response = null;
        
            if(model != null)
            {
                // Copies the same fields in the same way as Transform, but into the create
                // contract.
                response = new AmendmentNoticeCreateDataContract();
                
                if(model != null) response.InternalUID = model.InternalUID;
                if(model.RequestAmendmentUniqueIdentifier != null && model.RequestAmendmentUniqueIdentifier.HasValue) response.RequestAmendmentUniqueIdentifier = model.RequestAmendmentUniqueIdentifier.Value;
                if(model.ChangesFileId != null && model.ChangesFileId.HasValue) response.ChangesFileId = model.ChangesFileId.Value;
                if(model.ChangesKeyLocation != null && model.ChangesKeyLocation.HasValue) response.ChangesKeyLocation = model.ChangesKeyLocation.Value;
                if(model.OldQuestionnaireFileId != null && model.OldQuestionnaireFileId.HasValue) response.OldQuestionnaireFileId = model.OldQuestionnaireFileId.Value;
                if(model.OldQuestionnaireKeyLocation != null && model.OldQuestionnaireKeyLocation.HasValue) response.OldQuestionnaireKeyLocation = model.OldQuestionnaireKeyLocation.Value;
                if(model.OldContractNoticeVersion != null && model.OldContractNoticeVersion.HasValue) response.OldContractNoticeVersion = model.OldContractNoticeVersion.Value.Value;
                if(model.DispatchText != null && model.DispatchText.HasValue) response.DispatchText = model.DispatchText.Value;
                if(model.OldEvaluationSystemFileId != null && model.OldEvaluationSystemFileId.HasValue) response.OldEvaluationSystemFileId = model.OldEvaluationSystemFileId.Value;
                if(model.OldEvaluationSystemKeyLocation != null && model.OldEvaluationSystemKeyLocation.HasValue) response.OldEvaluationSystemKeyLocation = model.OldEvaluationSystemKeyLocation.Value;
                if(model.BaseState != null && model.BaseState.HasValue) response.BaseState = model.BaseState.Value.Value;
                if(model.EffectiveDate != null && model.EffectiveDate.HasValue) response.EffectiveDate = model.EffectiveDate.Value;
                // Details goes through the same TransformToCUDList call used by Transform.
                if(model.Details != null) response.Details = TransformToCUDList(model.Details);
                if(model.StateLabelTranslatorKey != null && model.StateLabelTranslatorKey.HasValue) response.StateLabelTranslatorKey = model.StateLabelTranslatorKey.Value;
                if(model.Id != null && model.Id.HasValue) response.Id = model.Id.Value.Value;
                if(model.TimeZoneCode != null && model.TimeZoneCode.HasValue) response.TimeZoneCode = model.TimeZoneCode.Value;
                // No audit data is filled after this last field, unlike Transform.
                if(model.ContractNoticeAmendmentsId != null && model.ContractNoticeAmendmentsId.HasValue) response.ContractNoticeAmendmentsId = model.ContractNoticeAmendmentsId.Value;
            }

            // Returns null for a null model, otherwise the populated create contract.
            return response;
        }

        /// <summary>
        /// Transforms an AmendmentNoticeModel view models to a AmendmentNoticeCreateDataContract data contracts
        /// </summary>
        /// <param name="models">The AmendmentNoticeModel view models to transform</param>
        /// <returns>The transformed AmendmentNoticeCreateDataContract data contracts</returns>        
        public static CustomListDataContract<AmendmentNoticeCreateDataContract> TransformToCreate(NodeBase<AmendmentNoticeModelValueNode> models)
        {
            // Stays null for a null node or one without children, as in the list Transform.
            CustomListDataContract<AmendmentNoticeCreateDataContract> response = null;

            // Both checks must pass before the list wrapper is built.
            if(models != null && models.HasChildNodes)
            {
                response = new CustomListDataContract<AmendmentNoticeCreateDataContract>();
                response.Items = new CustomList<AmendmentNoticeCreateDataContract>();
            
                foreach(AmendmentNoticeModelValueNode node in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model TransformToCreate, so the
                    // list holds create contracts, with null entries for children whose Value is
                    // null.
                    response.Items.Add(TransformToCreate(node.Value));
                }
            }

            // Returns null or a list with one create contract per child node.
            return response;
        }
    }
}
