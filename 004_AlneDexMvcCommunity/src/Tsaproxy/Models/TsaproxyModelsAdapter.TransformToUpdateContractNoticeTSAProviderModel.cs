/*
 * Maps a contract-notice/TSA-rule view model to and from three service data contracts: one for
 * reads, one for updates and one for creates. The outbound TransformToUpdate and TransformToCreate
 * methods copy InternalUID and each wrapped field that has a value into a new contract. Their list
 * overloads map every child node of a tree node. The inbound Transform overloads fill or create a
 * model, making each wrapper's OriginalValue equal to its new Value. Their list overloads merge
 * contracts into a tree by InternalUID, updating matching children and appending new ones.
 */
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    public static partial class TsaproxyModelsAdapter
    {
        #region TransformToUpdate
        public static ContractNoticeTSAProviderUpdateDataContract TransformToUpdate(ContractNoticeTSAProviderModel model)
        {
            ContractNoticeTSAProviderUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new ContractNoticeTSAProviderUpdateDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;
                // When a wrapper is null or empty, the contract field is not assigned and keeps
                // its default. For example, an empty TSARuleId leaves dc.TSARuleId at whatever the
                // new contract starts with.
                if (model.ContractNoticeUniqueIdentifier != null && model.ContractNoticeUniqueIdentifier.HasValue) dc.ContractNoticeUniqueIdentifier = model.ContractNoticeUniqueIdentifier.Value;
                if (model.TSARuleId != null && model.TSARuleId.HasValue) dc.TSARuleId = model.TSARuleId.Value;
                // Id and VersionNumber read .Value twice, because the wrapper's Value is itself
                // read through its own Value.
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue) dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            // A null model gives a null contract rather than an empty one.
            return dc;
        }

        public static CustomListDataContract<ContractNoticeTSAProviderUpdateDataContract> TransformToUpdate(NodeBase<ContractNoticeTSAProviderModelValueNode> models)
        {
            CustomListDataContract<ContractNoticeTSAProviderUpdateDataContract> list = null;
            // A null tree or a tree with no child nodes yields null, not an empty list, so callers
            // must check for null.
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<ContractNoticeTSAProviderUpdateDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeTSAProviderUpdateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    // Child order is kept. A child whose Value is null maps to null, and that null
                    // is added as an entry.
                    list.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return list;
        }
        #endregion

        #region TransformToCreate
        public static ContractNoticeTSAProviderCreateDataContract TransformToCreate(ContractNoticeTSAProviderModel model)
        {
            ContractNoticeTSAProviderCreateDataContract dc = null;
            if (model != null)
            {
                dc = new ContractNoticeTSAProviderCreateDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.ContractNoticeUniqueIdentifier != null && model.ContractNoticeUniqueIdentifier.HasValue) dc.ContractNoticeUniqueIdentifier = model.ContractNoticeUniqueIdentifier.Value;
                if (model.TSARuleId != null && model.TSARuleId.HasValue) dc.TSARuleId = model.TSARuleId.Value;
                // Unlike the update contract, the create contract receives no VersionNumber.
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
            }
            return dc;
        }

        public static CustomListDataContract<ContractNoticeTSAProviderCreateDataContract> TransformToCreate(NodeBase<ContractNoticeTSAProviderModelValueNode> models)
        {
            CustomListDataContract<ContractNoticeTSAProviderCreateDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<ContractNoticeTSAProviderCreateDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeTSAProviderCreateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    list.Items.Add(TransformToCreate(node.Value));
                }
            }
            return list;
        }
        #endregion

        #region Transform
        public static ContractNoticeTSAProviderModel Transform(ContractNoticeTSAProviderModel model, ContractNoticeTSAProviderDataContract dc)
        {
            if (dc != null)
            {
                // A model passed in is modified in place and returned, so the caller's instance
                // changes.
                if (model == null) model = new ContractNoticeTSAProviderModel();
                model.InternalUID = dc.InternalUID;
                // The model's wrapper properties are dereferenced directly; if one is null, a
                // NullReferenceException is thrown.
                model.Id.Value = dc.Id;
                // Making OriginalValue equal Value sets the loaded data as the baseline, so the
                // two only differ after a later edit.
                model.Id.OriginalValue = model.Id.Value;
                model.ContractNoticeUniqueIdentifier.Value = dc.ContractNoticeUniqueIdentifier;
                model.ContractNoticeUniqueIdentifier.OriginalValue = model.ContractNoticeUniqueIdentifier.Value;
                // A null TSARuleId leaves the model's existing TSARuleId Value and OriginalValue
                // untouched. The other fields are overwritten even with defaults.
                if (dc.TSARuleId != null)
                {
                    model.TSARuleId.Value = dc.TSARuleId;
                    model.TSARuleId.OriginalValue = model.TSARuleId.Value;
                }
                // Audit fields are filled only from the read contract; the update and create
                // overloads do not call this helper.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        public static NodeBase<ContractNoticeTSAProviderModelValueNode> Transform(NodeBase<ContractNoticeTSAProviderModelValueNode> list, CustomListDataContract<ContractNoticeTSAProviderDataContract> dcs)
        {
            // A null or empty batch returns the list as given, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<ContractNoticeTSAProviderModelValueNode>();
                // The paging flag is overwritten by each merged batch, so it reflects the latest
                // one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The index covers existing children by InternalUID. Two existing children with
                // the same InternalUID make ToDictionary throw an ArgumentException.
                var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // For example, a list holding A and B merged with a batch of B and C updates B
                    // in place and appends C at the end. A stays, because nothing is removed.
                    if (!existing.ContainsKey(dc.InternalUID))
                    {
                        var item = Transform(null, dc);
                        list.AddChildNode(new ContractNoticeTSAProviderModelValueNode(item));
                        // Registering the new item means a later contract with the same
                        // InternalUID in this batch updates that item instead of adding a second
                        // node.
                        existing.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        // The returned model is ignored because the existing instance is updated
                        // in place.
                        Transform(existing[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        public static ContractNoticeTSAProviderModel Transform(ContractNoticeTSAProviderModel model, ContractNoticeTSAProviderUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new ContractNoticeTSAProviderModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ContractNoticeUniqueIdentifier.Value = dc.ContractNoticeUniqueIdentifier;
                model.ContractNoticeUniqueIdentifier.OriginalValue = model.ContractNoticeUniqueIdentifier.Value;
                if (dc.TSARuleId != null)
                {
                    model.TSARuleId.Value = dc.TSARuleId;
                    model.TSARuleId.OriginalValue = model.TSARuleId.Value;
                }
                // VersionNumber is copied only from the update contract, so a model built from a
                // read or create contract keeps its prior VersionNumber.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        public static NodeBase<ContractNoticeTSAProviderModelValueNode> Transform(NodeBase<ContractNoticeTSAProviderModelValueNode> list, CustomListDataContract<ContractNoticeTSAProviderUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<ContractNoticeTSAProviderModelValueNode>();
                // Like the read-contract merge, this one matches children by InternalUID, updates
                // matches in place and appends the rest.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existing.ContainsKey(dc.InternalUID))
                    {
                        var item = Transform(null, dc);
                        list.AddChildNode(new ContractNoticeTSAProviderModelValueNode(item));
                        existing.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        Transform(existing[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        public static ContractNoticeTSAProviderModel Transform(ContractNoticeTSAProviderModel model, ContractNoticeTSAProviderCreateDataContract dc)
        {
            if (dc != null)
            {
                // A new model is created only when none is passed in; otherwise the given model is
                // updated in place.
                if (model == null) model = new ContractNoticeTSAProviderModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ContractNoticeUniqueIdentifier.Value = dc.ContractNoticeUniqueIdentifier;
                model.ContractNoticeUniqueIdentifier.OriginalValue = model.ContractNoticeUniqueIdentifier.Value;
                if (dc.TSARuleId != null)
                {
                    model.TSARuleId.Value = dc.TSARuleId;
                    model.TSARuleId.OriginalValue = model.TSARuleId.Value;
                }
            }
            return model;
        }

        public static NodeBase<ContractNoticeTSAProviderModelValueNode> Transform(NodeBase<ContractNoticeTSAProviderModelValueNode> list, CustomListDataContract<ContractNoticeTSAProviderCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<ContractNoticeTSAProviderModelValueNode>();
                // The paging flag is taken from the create batch in the same way as for the other
                // contract types.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existing.ContainsKey(dc.InternalUID))
                    {
                        var item = Transform(null, dc);
                        list.AddChildNode(new ContractNoticeTSAProviderModelValueNode(item));
                        existing.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        // An existing child is refreshed through the create-contract overload,
                        // which leaves its VersionNumber and audit fields unchanged.
                        Transform(existing[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion
    }
}
