using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using AlneDex.Mvc;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Models.MetaModels;
using AlneDex.Services.Community.Contracts.Meta;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SiteMap;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models.Database;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Database;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Transforms a specific model to a specific create data contract.
        /// </summary>
        /// <param name="model">The model what will be transformed to a create data contract.</param>
        /// <returns>The created data contract.</returns>
        public static ContractSuspensionReasonCreateDataContract TransformToCreate(ContractSuspensionReasonModel model)
        {
            // A null model yields a null contract, not an empty one.
            ContractSuspensionReasonCreateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new ContractSuspensionReasonCreateDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }

                // Fields without a value are left at the contract's defaults, so an unset field is
                // indistinguishable from its default value on the service side.
                if (model.Reason != null && model.Reason.HasValue)
                {
                    dataContract.Reason = model.Reason.Value;
                }

                if (model.FinishDate != null && model.FinishDate.HasValue)
                {
                    dataContract.FinishDate = model.FinishDate.Value;
                }

                if (model.IsFinished != null && model.IsFinished.HasValue)
                {
                    dataContract.IsFinished = model.IsFinished.Value;
                }

                if (model.Receipt != null && model.Receipt.HasValue)
                {
                    dataContract.Receipt = model.Receipt.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }

                if (model.ContractNoticeSuspensionsId != null && model.ContractNoticeSuspensionsId.HasValue)
                {
                    dataContract.ContractNoticeSuspensionsId = model.ContractNoticeSuspensionsId.Value;
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Transforms a node base of specific models with specific value nodes to a specific custom list data contract of specific create data contracts.
        /// </summary>
        /// <param name="models">The node base with the model map what will be transformed to a custom list data contract.</param>
        /// <returns>The custom list data contract.</returns>
        public static CustomListDataContract<ContractSuspensionReasonCreateDataContract> TransformToCreate(NodeBase<ContractSuspensionReasonModelValueNode> models)
        {
            CustomListDataContract<ContractSuspensionReasonCreateDataContract> customListDataContract = null;

            // A null node base or one with no child nodes yields null rather than an empty list,
            // so callers must check for null.
            if (models != null && models.HasChildNodes)
            {
                customListDataContract = new CustomListDataContract<ContractSuspensionReasonCreateDataContract>();
                customListDataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractSuspensionReasonCreateDataContract>();

                foreach (ContractSuspensionReasonModelValueNode node in models.ChildNodes)
                {
                    // Items keep the order of the child nodes, one per node. A node whose Value is
                    // null adds a null item, because the single-model overload returns null for
                    // it.
                    customListDataContract.Items.Add(TransformToCreate(node.Value));
                }
            }

            return customListDataContract;
        }

        /// <summary>
        /// Transforms a specific model to a specific data contract.
        /// </summary>
        /// <param name="model">The model what will be filled.</param>
        /// <param name="dc">The data contract with the source data.</param>
        /// <returns>The transformed model.</returns>
        public static ContractSuspensionReasonModel Transform(ContractSuspensionReasonModel model, ContractSuspensionReasonDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ContractSuspensionReasonModel();
                }

                // Id and InternalUID are copied unconditionally, unlike the nullable fields below,
                // so they always follow the contract.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Setting OriginalValue to the loaded value makes a freshly read model report no
                // pending changes. Change detection compares later edits against this baseline.
                model.Id.OriginalValue = model.Id.Value;

                // A null field in the contract leaves both Value and OriginalValue of the existing
                // model as they were. When merging into an already filled model, earlier values
                // survive for fields the contract omits.
                if (dc.Reason != null)
                {
                    model.Reason.Value = dc.Reason;
                    model.Reason.OriginalValue = model.Reason.Value;
                }

                if (dc.FinishDate != null)
                {
                    model.FinishDate.Value = dc.FinishDate;
                    model.FinishDate.OriginalValue = model.FinishDate.Value;
                }

                if (dc.IsFinished != null)
                {
                    model.IsFinished.Value = dc.IsFinished;
                    model.IsFinished.OriginalValue = model.IsFinished.Value;
                }

                if (dc.Receipt != null)
                {
                    model.Receipt.Value = dc.Receipt;
                    model.Receipt.OriginalValue = model.Receipt.Value;
                }

                if (dc.ContractNoticeSuspensionsId != null)
                {
                    model.ContractNoticeSuspensionsId.Value = dc.ContractNoticeSuspensionsId;
                    model.ContractNoticeSuspensionsId.OriginalValue = model.ContractNoticeSuspensionsId.Value;
                }

                // Audit data is filled only from the read contract; the update and create
                // overloads do not touch it.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Transforms a node base of specific models with specific value nodes to a specific custom list data contract of specific data contracts.
        /// </summary>
        /// <param name="list">The node base with the model map what will be filled.</param>
        /// <param name="dcs">The custom list with the data contracts to filled the model map from.</param>
        /// <returns>The node base of specific models with specific value nodes to a specific custom list data contract of specific data contracts.</returns>
        public static NodeBase<ContractSuspensionReasonModelValueNode> Transform(NodeBase<ContractSuspensionReasonModelValueNode> list, CustomListDataContract<ContractSuspensionReasonDataContract> dcs)
        {
            // A null or empty contract list leaves everything as it was, including
            // HasMoreChildNodes. A null list then comes back as null rather than as an empty node
            // base.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ContractSuspensionReasonModelValueNode>();
                }

                // The paging flag is taken from the incoming batch only, so it reflects the last
                // merge, not the whole accumulated list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Every node already in the list must have a distinct InternalUID; ToDictionary
                // throws an ArgumentException on a duplicate key, so a list with repeated UIDs
                // fails here before any merge happens.
                Dictionary<Guid, ContractSuspensionReasonModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (ContractSuspensionReasonDataContract dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        ContractSuspensionReasonModel m = Transform(null, dc);
                        list.AddChildNode(new ContractSuspensionReasonModelValueNode(m));
                        // Registering the new model keeps the index current, so a later contract
                        // with the same InternalUID in this batch updates that node in place
                        // instead of adding a second node, and dic.Add is never reached for a key
                        // it already holds.
                        dic.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        // This is a merge, not a replace. Matching nodes are updated in place, and
                        // nodes whose InternalUID is absent from dcs stay in the list untouched.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }
            
            return list;
        }

        /// <summary>
        /// Transforms a specific model to a specific data contract.
        /// </summary>
        /// <param name="model">The model what will be filled.</param>
        /// <param name="dc">The data contract with the source data.</param>
        /// <returns>The transformed model.</returns>
        public static ContractSuspensionReasonModel Transform(ContractSuspensionReasonModel model, ContractSuspensionReasonUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ContractSuspensionReasonModel();
                }

                model.InternalUID = dc.InternalUID;

                // Id and InternalUID always follow the update contract, whatever the model held
                // before.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.Reason != null)
                {
                    model.Reason.Value = dc.Reason;
                    model.Reason.OriginalValue = model.Reason.Value;
                }

                if (dc.FinishDate != null)
                {
                    model.FinishDate.Value = dc.FinishDate;
                    model.FinishDate.OriginalValue = model.FinishDate.Value;
                }

                if (dc.IsFinished != null)
                {
                    model.IsFinished.Value = dc.IsFinished;
                    model.IsFinished.OriginalValue = model.IsFinished.Value;
                }

                if (dc.Receipt != null)
                {
                    model.Receipt.Value = dc.Receipt;
                    model.Receipt.OriginalValue = model.Receipt.Value;
                }

                if (dc.ContractNoticeSuspensionsId != null)
                {
                    model.ContractNoticeSuspensionsId.Value = dc.ContractNoticeSuspensionsId;
                    model.ContractNoticeSuspensionsId.OriginalValue = model.ContractNoticeSuspensionsId.Value;
                }

                // VersionNumber is copied only from the update contract. Its baseline is reset
                // together with the other fields, so the model reports no change after loading.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms a node base of specific models with specific value nodes to a specific custom list data contract of specific data contracts.
        /// </summary>
        /// <param name="list">The node base with the model map what will be filled.</param>
        /// <param name="dcs">The custom list with the data contracts to filled the model map from.</param>
        /// <returns>The node base of specific models with specific value nodes to a specific custom list data contract of specific data contracts.</returns>
        public static NodeBase<ContractSuspensionReasonModelValueNode> Transform(NodeBase<ContractSuspensionReasonModelValueNode> list, CustomListDataContract<ContractSuspensionReasonUpdateDataContract> dcs)
        {
            // A null or empty contract list leaves the list and its paging flag unchanged; a null
            // list is returned as null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ContractSuspensionReasonModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Every node already in the list must have a distinct InternalUID; ToDictionary
                // throws on a duplicate key.
                Dictionary<Guid, ContractSuspensionReasonModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (ContractSuspensionReasonUpdateDataContract dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        ContractSuspensionReasonModel m = Transform(null, dc);
                        list.AddChildNode(new ContractSuspensionReasonModelValueNode(m));
                        // Keeping the index current makes a repeated InternalUID later in the same
                        // batch update this model rather than add a second node.
                        dic.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }
            
            return list;
        }

        /// <summary>
        /// Transforms a specific model to a specific data contract.
        /// </summary>
        /// <param name="model">The model what will be filled.</param>
        /// <param name="dc">The data contract with the source data.</param>
        /// <returns>The transformed model.</returns>
        public static ContractSuspensionReasonModel Transform(ContractSuspensionReasonModel model, ContractSuspensionReasonCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ContractSuspensionReasonModel();
                }

                model.InternalUID = dc.InternalUID;

                // The create overload copies the same fields as the read overload but fills
                // neither audit data nor VersionNumber.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.Reason != null)
                {
                    model.Reason.Value = dc.Reason;
                    model.Reason.OriginalValue = model.Reason.Value;
                }

                if (dc.FinishDate != null)
                {
                    model.FinishDate.Value = dc.FinishDate;
                    model.FinishDate.OriginalValue = model.FinishDate.Value;
                }

                if (dc.IsFinished != null)
                {
                    model.IsFinished.Value = dc.IsFinished;
                    model.IsFinished.OriginalValue = model.IsFinished.Value;
                }

                if (dc.Receipt != null)
                {
                    model.Receipt.Value = dc.Receipt;
                    model.Receipt.OriginalValue = model.Receipt.Value;
                }

                if (dc.ContractNoticeSuspensionsId != null)
                {
                    model.ContractNoticeSuspensionsId.Value = dc.ContractNoticeSuspensionsId;
                    model.ContractNoticeSuspensionsId.OriginalValue = model.ContractNoticeSuspensionsId.Value;
                }
            }

            return model;
        }
    }
}
