/*
 * Converts contract notice MVC models into two kinds of service data contracts: a
 * referenced-by-code attribute group with identifiers, request data, authorities, dates and
 * versions, and a smaller lookup contract. For each kind, a single-model method builds one
 * contract. A tree overload walks the direct child nodes of a NodeBase, passes each node's Value
 * through that single-model method, and collects the results in a CustomListDataContract. A field
 * moves only when the model's wrapper exists and reports HasValue, so absent values leave the new
 * contract's property as its constructor set it. A null input, or a tree without children, yields
 * null rather than an empty contract or list. The methods are static and keep no state between
 * calls.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.TypeExtensions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.DAL;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Resources;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using AlneDex.CommonBusiness.Mvc.Translator;
using AlneDex.Mvc.Community.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels.Contracts;
using Fenlalio.ReferenceData.Mvc;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// This class is a Adapter used to connect mvc Models with Data Contracts. Also download and uploads effectively the Models
    /// </summary>
    public static partial class TenderingModelsAdapter
    {
        #region ReferencedContractNoticeByCodeAttrGroup

        /// <summary>
        /// Transforms the model into ContractNoticeReferencedContractNoticeByCodeAttrGroupDataContract
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>A transformed ContractNoticeReferencedContractNoticeByCodeAttrGroupDataContract or a null value</returns>
        public static AlneDex.Services.Community.Contracts.Tendering.ContractNoticeReferencedContractNoticeByCodeAttrGroupDataContract TransformToReferencedContractNoticeByCodeAttrGroup(ContractNoticeModel model)
        {
            // Starts as null so that a null model skips the whole block and the caller gets null
            // back, not an empty contract.
            AlneDex.Services.Community.Contracts.Tendering.ContractNoticeReferencedContractNoticeByCodeAttrGroupDataContract result = null;
            if (model != null)
            {
                // A fresh contract is built on each call. Any property not assigned below keeps
                // the value the new instance starts with, so a missing model value never
                // overwrites anything.
                result = new AlneDex.Services.Community.Contracts.Tendering.ContractNoticeReferencedContractNoticeByCodeAttrGroupDataContract();

                // InternalUID is copied as it stands, with no null or HasValue check, unlike every
                // wrapped field that follows.
                result.InternalUID = model.InternalUID;

                // Every wrapped field follows this rule: the wrapper must be non-null and report
                // HasValue before its Value is read. Both tests are needed, because reading
                // HasValue or Value on a null wrapper would throw a NullReferenceException. For
                // example, a model whose Code wrapper holds a value and whose Description wrapper
                // is null yields a contract with Code set and Description left untouched.
                if(model.Code != null && model.Code.HasValue)
                {
                    result.Code = model.Code.Value;
                }
                if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if(model.RequestName != null && model.RequestName.HasValue)
                {
                    result.RequestName = model.RequestName.Value;
                }
                if(model.RequestReference != null && model.RequestReference.HasValue)
                {
                    result.RequestReference = model.RequestReference.Value;
                }
                if(model.Description != null && model.Description.HasValue)
                {
                    result.Description = model.Description.Value;
                }
                if(model.PPI != null && model.PPI.HasValue)
                {
                    result.PPI = model.PPI.Value;
                }
                if(model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
                {
                    result.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
                }
                if(model.RequestSerialNumber != null && model.RequestSerialNumber.HasValue)
                {
                    result.RequestSerialNumber = model.RequestSerialNumber.Value;
                }
                if(model.MostRecent != null && model.MostRecent.HasValue)
                {
                    // The wrapped value is explicitly cast to bool to fit the contract property.
                    // The cast only runs after the wrapper has reported HasValue.
                    result.MostRecent = (bool)model.MostRecent.Value;
                }
                if(model.BuyerDossierUniqueIdentifier != null && model.BuyerDossierUniqueIdentifier.HasValue)
                {
                    result.BuyerDossierUniqueIdentifier = model.BuyerDossierUniqueIdentifier.Value;
                }
                if(model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue)
                {
                    result.ProcedureProfileName = model.ProcedureProfileName.Value;
                }
                if(model.ProcedureProfileVersion != null && model.ProcedureProfileVersion.HasValue)
                {
                    // ProcedureProfileVersion is explicitly cast to int before assignment, as
                    // CurrentVersion is further down.
                    result.ProcedureProfileVersion = (int)model.ProcedureProfileVersion.Value;
                }
                if(model.MessageBoxRequestAddress != null && model.MessageBoxRequestAddress.HasValue)
                {
                    result.MessageBoxRequestAddress = model.MessageBoxRequestAddress.Value;
                }
                if(model.MessageBoxBuyerDossierAddress != null && model.MessageBoxBuyerDossierAddress.HasValue)
                {
                    result.MessageBoxBuyerDossierAddress = model.MessageBoxBuyerDossierAddress.Value;
                }
				if (model.ContractNoticeState != null && model.ContractNoticeState.HasValue)
				{
					// This field is unwrapped twice. The wrapper's Value is itself an object, and
					// that object's own Value is what the contract receives, unlike the single
					// Value read used for the other fields.
					result.ContractNoticeState = model.ContractNoticeState.Value.Value;
				}
                if(model.Market != null && model.Market.HasValue)
                {
                    result.Market = model.Market.Value;
                }
                if(model.FullLocation != null && model.FullLocation.HasValue)
                {
                    result.FullLocation = model.FullLocation.Value;
                }
                if(model.ManagingAuthorityCompanyCode != null && model.ManagingAuthorityCompanyCode.HasValue)
                {
                    result.ManagingAuthorityCompanyCode = model.ManagingAuthorityCompanyCode.Value;
                }
                if(model.ContractingAuthorityCompanyCode != null && model.ContractingAuthorityCompanyCode.HasValue)
                {
                    result.ContractingAuthorityCompanyCode = model.ContractingAuthorityCompanyCode.Value;
                }
                if(model.RequestOnlinePublishingDate != null && model.RequestOnlinePublishingDate.HasValue)
                {
                    result.RequestOnlinePublishingDate = model.RequestOnlinePublishingDate.Value;
                }
                if(model.TimeZone != null && model.TimeZone.HasValue)
                {
                    result.TimeZone = model.TimeZone.Value;
                }
                if(model.DueDateForReceivingReplies != null && model.DueDateForReceivingReplies.HasValue)
                {
                    result.DueDateForReceivingReplies = model.DueDateForReceivingReplies.Value;
                }
                if(model.DueDateRenewingContract != null && model.DueDateRenewingContract.HasValue)
                {
                    result.DueDateRenewingContract = model.DueDateRenewingContract.Value;
                }
                if(model.DueDateForReceivingObjections != null && model.DueDateForReceivingObjections.HasValue)
                {
                    result.DueDateForReceivingObjections = model.DueDateForReceivingObjections.Value;
                }
                if(model.PreliminarReportObjectionsDueDate != null && model.PreliminarReportObjectionsDueDate.HasValue)
                {
                    result.PreliminarReportObjectionsDueDate = model.PreliminarReportObjectionsDueDate.Value;
                }
                if(model.OpeningRepliesDate != null && model.OpeningRepliesDate.HasValue)
                {
                    result.OpeningRepliesDate = model.OpeningRepliesDate.Value;
                }
                if(model.CurrentVersion != null && model.CurrentVersion.HasValue)
                {
                    // Explicit int cast, matching the handling of ProcedureProfileVersion above.
                    result.CurrentVersion = (int)model.CurrentVersion.Value;
                }
                if(model.PublishingPlan != null && model.PublishingPlan.HasValue)
                {
                    result.PublishingPlan = model.PublishingPlan.Value;
                }
                if(model.AwardDecisionPublishingDate != null && model.AwardDecisionPublishingDate.HasValue)
                {
                    result.AwardDecisionPublishingDate = model.AwardDecisionPublishingDate.Value;
                }
            }
            // The method has only this exit. It returns null for a null model, otherwise the
            // contract filled with whichever wrapped values were present.
            return result;
        }

        /// <summary>
        /// Transforms the models into CustomListDataContract&lt;ContractNoticeReferencedContractNoticeByCodeAttrGroupDataContract&gt;
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>A transformed CustomListDataContract&lt;ContractNoticeReferencedContractNoticeByCodeAttrGroupDataContract&gt; or a null value</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeReferencedContractNoticeByCodeAttrGroupDataContract> TransformToReferencedContractNoticeByCodeAttrGroup(NodeBase<ContractNoticeModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeReferencedContractNoticeByCodeAttrGroupDataContract> result = null;
            // The tree must exist and also report HasChildNodes. A null tree and a tree with no
            // children both leave the result null, so callers cannot tell the two apart and never
            // receive an empty list from this method.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeReferencedContractNoticeByCodeAttrGroupDataContract>();
                // The list is assigned before the loop, so every Add below goes into this fresh
                // list on the new container.
                result.Items = new CustomList<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeReferencedContractNoticeByCodeAttrGroupDataContract>();
                // Only the direct children of the given node are visited, in the order ChildNodes
                // yields them. Deeper descendants are not walked here, and the foreach casts each
                // child to ContractNoticeModelValueNode.
                foreach (ContractNoticeModelValueNode item in models.ChildNodes)
                {
                    // Each node's Value goes through the single-model overload above, so the same
                    // HasValue rules apply per field. A node whose Value is null adds a null entry
                    // rather than being skipped, so the item count matches the child count.
                    result.Items.Add(TransformToReferencedContractNoticeByCodeAttrGroup(item.Value));
                }
            }
            // For example, a tree with three child nodes returns a container holding three items,
            // and a tree with no children returns null.
            return result;
        }
        #endregion

         #region LookUp

        /// <summary>
        /// Transforms the model into ContractNoticeLookUpDataContract
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>A transformed ContractNoticeLookUpDataContract or a null value</returns>
        public static AlneDex.Services.Community.Contracts.Tendering.ContractNoticeLookUpDataContract TransformToLookUp(ContractNoticeModel model)
        {
            // Uses the same null-in, null-out pattern as the attribute-group transform. The lookup
            // contract receives only InternalUID and four identifying fields, so everything else
            // on the model is ignored here.
            AlneDex.Services.Community.Contracts.Tendering.ContractNoticeLookUpDataContract result = null;
            if (model != null)
            {
                result = new AlneDex.Services.Community.Contracts.Tendering.ContractNoticeLookUpDataContract();

                // Copied without any check, exactly as in the attribute-group transform.
                result.InternalUID = model.InternalUID;

                if(model.Id != null && model.Id.HasValue)
                {
                    // Id is explicitly cast to long for the contract property, and only after its
                    // wrapper exists and has a value. Otherwise Id keeps its initial value on the
                    // new contract.
                    result.Id = (long)model.Id.Value;
                }
                if(model.RequestName != null && model.RequestName.HasValue)
                {
                    result.RequestName = model.RequestName.Value;
                }
                if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if(model.BuyerDossierUniqueIdentifier != null && model.BuyerDossierUniqueIdentifier.HasValue)
                {
                    result.BuyerDossierUniqueIdentifier = model.BuyerDossierUniqueIdentifier.Value;
                }
            }
            // Returns null for a null model, otherwise the lookup contract with the present fields
            // set.
            return result;
        }

        /// <summary>
        /// Transforms the models into CustomListDataContract&lt;ContractNoticeLookUpDataContract&gt;
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>A transformed CustomListDataContract&lt;ContractNoticeLookUpDataContract&gt; or a null value</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeLookUpDataContract> TransformToLookUp(NodeBase<ContractNoticeModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeLookUpDataContract> result = null;
            // As in the attribute-group list transform, a null or childless tree leaves the result
            // null rather than producing an empty list.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeLookUpDataContract>();
                result.Items = new CustomList<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeLookUpDataContract>();
                foreach (ContractNoticeModelValueNode item in models.ChildNodes)
                {
                    // Each child's Value is delegated to the single-model TransformToLookUp, so a
                    // null Value becomes a null entry and the list keeps one item per child node.
                    result.Items.Add(TransformToLookUp(item.Value));
                }
            }
            // Returns null, or a container whose Items follow the child-node order.
            return result;
        }
        #endregion

    }
}
