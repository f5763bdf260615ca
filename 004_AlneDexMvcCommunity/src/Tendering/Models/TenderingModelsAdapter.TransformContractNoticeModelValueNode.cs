/*
 * Converts contract notice view models, one at a time or as the children of a tree node, into
 * service data contracts of four shapes: the full notice, a reference update, a summary info
 * record and a due dates record. Each list method walks the node's children in order and passes
 * each child's Value to the single-model method of the same name. The single-model methods create
 * an empty contract and copy a field only when the model's wrapper for it exists and reports
 * HasValue, so every other field keeps the contract's own default. A null model gives a null
 * contract, and a null or childless node gives a null list, not an empty one.
 */
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.ComponentModel;
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.ItemsBindAttUtils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Builds a list of full notice contracts from the children of models. With children A, B
        /// and C, Items holds Transform(A.Value), Transform(B.Value) and Transform(C.Value) in that
        /// order.
        /// </summary>
        public static CustomListDataContract<ContractNoticeDataContract> Transform(NodeBase<ContractNoticeModelValueNode> models)
        {
            // Stays null unless there is at least one child, so callers must check for null rather
            // than for an empty list.
            CustomListDataContract<ContractNoticeDataContract> contracts = null;

            if (models != null && models.HasChildNodes)
            {
                contracts = new CustomListDataContract<ContractNoticeDataContract>();

                // Items is the only member of the list contract that is set here.
                contracts.Items = new CustomList<ContractNoticeDataContract>();
                foreach (ContractNoticeModelValueNode node in models.ChildNodes)
                {
                    // Each child adds exactly one entry, so a child whose Value is null still adds
                    // whatever the single-model Transform returns for it.
                    contracts.Items.Add(Transform(node.Value));
                }
            }

            return contracts;
        }

        /// <summary>
        /// Projects one model onto the reference update contract. It carries identity, naming,
        /// location, time zone, dates, state, version and small-company fields, but not Id, Market
        /// or the managing authority.
        /// </summary>
        public static ContractNoticeRefUpdateDataContract TransformToRefUpdate(ContractNoticeModel model)
        {
            // Stays null when model is null, so a list built from such a child holds a null entry.
            ContractNoticeRefUpdateDataContract contract = null;

            if (model != null)
            {
                contract = new ContractNoticeRefUpdateDataContract();
				
                if (model != null)
                {
                    // InternalUID is copied without a HasValue check, unlike every field below it,
                    // so it is set whenever a contract is created.
                    contract.InternalUID = model.InternalUID;
                }

                // A wrapper may be null or present but empty. Both cases skip the assignment, so
                // an unset model field leaves the contract's default in place instead of
                // overwriting it.
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    contract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.RequestReference != null && model.RequestReference.HasValue)
                {
                    contract.RequestReference = model.RequestReference.Value;
                }

                if (model.RequestName != null && model.RequestName.HasValue)
                {
                    contract.RequestName = model.RequestName.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    contract.Description = model.Description.Value;
                }

                if (model.FullLocation != null && model.FullLocation.HasValue)
                {
                    contract.FullLocation = model.FullLocation.Value;
                }

                if (model.TimeZone != null && model.TimeZone.HasValue)
                {
                    contract.TimeZone = model.TimeZone.Value;
                }

                if (model.BusinessOperationName != null && model.BusinessOperationName.HasValue)
                {
                    contract.BusinessOperationName = model.BusinessOperationName.Value;
                }

                if (model.DueDateForReceivingReplies != null && model.DueDateForReceivingReplies.HasValue)
                {
                    contract.DueDateForReceivingReplies = model.DueDateForReceivingReplies.Value;
                }

                if (model.DueDateForReceivingObjections != null && model.DueDateForReceivingObjections.HasValue)
                {
                    contract.DueDateForReceivingObjections = model.DueDateForReceivingObjections.Value;
                }

                if (model.OpeningRepliesDate != null && model.OpeningRepliesDate.HasValue)
                {
                    contract.OpeningRepliesDate = model.OpeningRepliesDate.Value;
                }

                // State, version and MostRecent read Value twice, because the wrapper's Value
                // holds another wrapped value that must be unwrapped once more.
                if (model.ContractNoticeState != null && model.ContractNoticeState.HasValue)
                {
                    contract.ContractNoticeState = model.ContractNoticeState.Value.Value;
                }

                if (model.CurrentVersion != null && model.CurrentVersion.HasValue)
                {
                    contract.CurrentVersion = model.CurrentVersion.Value.Value;
                }

                if (model.ContractEndDate != null && model.ContractEndDate.HasValue)
                {
                    contract.ContractEndDate = model.ContractEndDate.Value;
                }

                if (model.MostRecent != null && model.MostRecent.HasValue)
                {
                    contract.MostRecent = model.MostRecent.Value.Value;
                }
				
				// This is the last field the reference update copies. Model fields not named in
				// this method do not reach this contract.
				if (model.LimitRepliesToSmallCompaniesByLot != null && model.LimitRepliesToSmallCompaniesByLot.HasValue)
                {
                    contract.LimitRepliesToSmallCompaniesByLot = model.LimitRepliesToSmallCompaniesByLot.Value;
                }
            }

            return contract;
        }

        /// <summary>
        /// Walks the children the same way as the full list Transform, but sends each child through
        /// TransformToRefUpdate. A null or childless node gives null.
        /// </summary>
        public static CustomListDataContract<ContractNoticeRefUpdateDataContract> TransformToRefUpdate(NodeBase<ContractNoticeModelValueNode> models)
        {
            CustomListDataContract<ContractNoticeRefUpdateDataContract> contracts = null;

            if (models != null && models.HasChildNodes)
            {
                contracts = new CustomListDataContract<ContractNoticeRefUpdateDataContract>();

                contracts.Items = new CustomList<ContractNoticeRefUpdateDataContract>();
                foreach (ContractNoticeModelValueNode node in models.ChildNodes)
                {
                    contracts.Items.Add(TransformToRefUpdate(node.Value));
                }
            }

            return contracts;
        }

        /// <summary>
        /// Projects one model onto the summary info contract. Unlike the reference update, it
        /// includes Id, Market, PhaseUniqueName and the managing authority, and it leaves out the
        /// location, time zone, state and version fields.
        /// </summary>
        public static ContractNoticeInfoDataContract TransformToInfo(ContractNoticeModel model)
        {
            ContractNoticeInfoDataContract contract = null;

            if (model != null)
            {
                contract = new ContractNoticeInfoDataContract();
				
                if (model != null)
                {
                    contract.InternalUID = model.InternalUID;
                }

                // Id is unwrapped twice, in the same way as the state and version fields of the
                // reference update.
                if (model.Id != null && model.Id.HasValue)
                {
                    contract.Id = model.Id.Value.Value;
                }

                if (model.RequestReference != null && model.RequestReference.HasValue)
                {
                    contract.RequestReference = model.RequestReference.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    contract.Description = model.Description.Value;
                }

                if (model.RequestName != null && model.RequestName.HasValue)
                {
                    contract.RequestName = model.RequestName.Value;
                }

                if (model.ManagingAuthority != null && model.ManagingAuthority.HasValue)
                {
                    // The managing authority is not copied as it stands. It is passed through its
                    // own Transform overload, so its contract shape comes from that method.
                    contract.ManagingAuthority = Transform(model.ManagingAuthority.Value);
                }

                if (model.BusinessOperationName != null && model.BusinessOperationName.HasValue)
                {
                    contract.BusinessOperationName = model.BusinessOperationName.Value;
                }

                if (model.DueDateForReceivingReplies != null && model.DueDateForReceivingReplies.HasValue)
                {
                    contract.DueDateForReceivingReplies = model.DueDateForReceivingReplies.Value;
                }

                if (model.Market != null && model.Market.HasValue)
                {
                    contract.Market = model.Market.Value;
                }

                if (model.PhaseUniqueName != null && model.PhaseUniqueName.HasValue)
                {
                    contract.PhaseUniqueName = model.PhaseUniqueName.Value;
                }

                if (model.ContractEndDate != null && model.ContractEndDate.HasValue)
                {
                    contract.ContractEndDate = model.ContractEndDate.Value;
                }
            }

            return contract;
        }

        /// <summary>
        /// List form of TransformToInfo. It adds one info entry per child in child order, or
        /// returns null for a null or childless node.
        /// </summary>
        public static CustomListDataContract<ContractNoticeInfoDataContract> TransformToInfo(NodeBase<ContractNoticeModelValueNode> models)
        {
            CustomListDataContract<ContractNoticeInfoDataContract> contracts = null;

            if (models != null && models.HasChildNodes)
            {
                contracts = new CustomListDataContract<ContractNoticeInfoDataContract>();

                contracts.Items = new CustomList<ContractNoticeInfoDataContract>();
                foreach (ContractNoticeModelValueNode node in models.ChildNodes)
                {
                    contracts.Items.Add(TransformToInfo(node.Value));
                }
            }

            return contracts;
        }

        /// <summary>
        /// This is the smallest projection. It carries only InternalUID, Id, UniqueIdentifier and
        /// the reply due date, so the objections and opening dates are not included.
        /// </summary>
        public static ContractNoticeDueDatesDataContract TransformToDueDates(ContractNoticeModel model)
        {
            ContractNoticeDueDatesDataContract contract = null;

            if (model != null)
            {
                contract = new ContractNoticeDueDatesDataContract();
				
                if (model != null)
                {
                    contract.InternalUID = model.InternalUID;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is unwrapped twice, as in TransformToInfo.
                    contract.Id = model.Id.Value.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    contract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.DueDateForReceivingReplies != null && model.DueDateForReceivingReplies.HasValue)
                {
                    contract.DueDateForReceivingReplies = model.DueDateForReceivingReplies.Value;
                }
            }

            return contract;
        }

        /// <summary>
        /// List form of TransformToDueDates. A node with two children gives two entries, and a node
        /// with none gives null.
        /// </summary>
        public static CustomListDataContract<ContractNoticeDueDatesDataContract> TransformToDueDates(NodeBase<ContractNoticeModelValueNode> models)
        {
            CustomListDataContract<ContractNoticeDueDatesDataContract> contracts = null;

            if (models != null && models.HasChildNodes)
            {
                contracts = new CustomListDataContract<ContractNoticeDueDatesDataContract>();

                contracts.Items = new CustomList<ContractNoticeDueDatesDataContract>();
                foreach (ContractNoticeModelValueNode node in models.ChildNodes)
                {
                    contracts.Items.Add(TransformToDueDates(node.Value));
                }
            }

            // Null here means the node was null or had no children. It does not mean that a
            // conversion failed.
            return contracts;
        }
    }
}
