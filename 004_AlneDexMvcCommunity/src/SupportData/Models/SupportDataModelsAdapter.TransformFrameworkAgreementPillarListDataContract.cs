/*
 * Maps service data contracts for framework agreement pillar lists onto view models, and batches
 * of them onto a tree of value nodes. Each list overload merges a batch into a NodeBase keyed by
 * InternalUID. A contract whose id is not yet in the tree becomes a new child node, and one
 * already present updates that node's model in place. The per-item overloads fill a model field by
 * field, setting each tracked field's Value and OriginalValue to the same value. Because existing
 * nodes are matched rather than duplicated, the same tree can receive several batches in turn.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Merges a batch of list data contracts into list, creating list when it is null. A null
        /// or empty batch returns list untouched, possibly null, and leaves HasMoreChildNodes as it
        /// was.
        /// </summary>
        public static NodeBase<FrameworkAgreementPillarListModelValueNode> Transform(NodeBase<FrameworkAgreementPillarListModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<FrameworkAgreementPillarListDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<FrameworkAgreementPillarListModelValueNode>();

                // The flag is overwritten by each batch, so after several merges it reflects only
                // the latest batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID. ToDictionary throws if two
                // existing children share an InternalUID, so the tree must hold distinct ids
                // before a merge.
                Dictionary<Guid, FrameworkAgreementPillarListModel> existingDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                FrameworkAgreementPillarListModel instance;
                foreach (FrameworkAgreementPillarListDataContract dataContract in dcs.Items)
                {
                    // Each new model is added to the index, which handles a repeated id within one
                    // batch. With items A, B, A, the first A creates a node and the second A is
                    // applied to that same model, leaving two new child nodes, not three.
                    if (!existingDictionary.ContainsKey(dataContract.InternalUID))
                    {
                        // Passing null makes the per-item overload build a fresh model, which is
                        // then wrapped in a value node and appended.
                        instance = Transform(null, dataContract);
                        list.AddChildNode(new FrameworkAgreementPillarListModelValueNode(instance));
                        existingDictionary.Add(dataContract.InternalUID, instance);
                    }
                    else
                        Transform(existingDictionary[dataContract.InternalUID], dataContract);
                }
            }

            return list;
        }

        /// <summary>
        /// Fills model from an update contract, creating the model when it is null. A null dc
        /// returns model as passed, which may itself be null.
        /// </summary>
        public static FrameworkAgreementPillarListModel Transform(FrameworkAgreementPillarListModel model, FrameworkAgreementPillarListUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new FrameworkAgreementPillarListModel();
                model.InternalUID = dc.InternalUID;
                // Value and OriginalValue get the same value, so the field agrees with its source
                // right after loading.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // The nested collection is merged into the model's current value rather than
                // replaced. Pillars already held but absent from this contract therefore stay.
                if (dc.FrameworkAgreementPillars != null)
                {
                    model.FrameworkAgreementPillars.Value = Transform(model.FrameworkAgreementPillars.Value, dc.FrameworkAgreementPillars);
                    model.FrameworkAgreementPillars.OriginalValue = model.FrameworkAgreementPillars.Value;
                }
                // Description is merged one language at a time, so languages missing from dc keep
                // their earlier text.
                if (dc.Description != null)
                {
                    foreach (var item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                // The owner codes are copied only when present. A null in the contract keeps the
                // model's earlier code instead of clearing it.
                if (dc.OwnerPortalCode != null)
                {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }
                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // VersionNumber is copied only by this overload; the create overload leaves it
                // untouched.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Performs the same merge as the plain list overload, but for update contracts. Matching
        /// is still by InternalUID, and new nodes go through the update mapping above.
        /// </summary>
        public static NodeBase<FrameworkAgreementPillarListModelValueNode> Transform(NodeBase<FrameworkAgreementPillarListModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<FrameworkAgreementPillarListUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<FrameworkAgreementPillarListModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The same precondition holds here: existing children must have distinct
                // InternalUIDs, or building the index throws.
                Dictionary<Guid, FrameworkAgreementPillarListModel> existingDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                FrameworkAgreementPillarListModel instance;
                foreach (FrameworkAgreementPillarListUpdateDataContract dataContract in dcs.Items)
                {
                    if (!existingDictionary.ContainsKey(dataContract.InternalUID))
                    {
                        instance = Transform(null, dataContract);
                        list.AddChildNode(new FrameworkAgreementPillarListModelValueNode(instance));
                        existingDictionary.Add(dataContract.InternalUID, instance);
                    }
                    else
                        Transform(existingDictionary[dataContract.InternalUID], dataContract);
                }
            }

            return list;
        }

        /// <summary>
        /// Fills model from a create contract using the same mapping and null rules as the update
        /// overload, except that VersionNumber is not set.
        /// </summary>
        public static FrameworkAgreementPillarListModel Transform(FrameworkAgreementPillarListModel model, FrameworkAgreementPillarListCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new FrameworkAgreementPillarListModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Like the update path, a null pillar collection leaves the model's current
                // pillars and their OriginalValue as they were.
                if (dc.FrameworkAgreementPillars != null)
                {
                    model.FrameworkAgreementPillars.Value = Transform(model.FrameworkAgreementPillars.Value, dc.FrameworkAgreementPillars);
                    model.FrameworkAgreementPillars.OriginalValue = model.FrameworkAgreementPillars.Value;
                }
                // Existing cultures on a reused model survive here too; only the languages listed
                // in dc are written.
                if (dc.Description != null)
                {
                    foreach (var item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                if (dc.OwnerPortalCode != null)
                {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }
                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }

            return model;
        }

        /// <summary>
        /// Performs the same merge for create contracts, so a created item whose InternalUID
        /// already exists updates that node instead of adding another.
        /// </summary>
        public static NodeBase<FrameworkAgreementPillarListModelValueNode> Transform(NodeBase<FrameworkAgreementPillarListModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<FrameworkAgreementPillarListCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<FrameworkAgreementPillarListModelValueNode>();

                // As in the other list overloads, the paging flag comes only from this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, FrameworkAgreementPillarListModel> existingDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                FrameworkAgreementPillarListModel instance;
                foreach (FrameworkAgreementPillarListCreateDataContract dataContract in dcs.Items)
                {
                    if (!existingDictionary.ContainsKey(dataContract.InternalUID))
                    {
                        instance = Transform(null, dataContract);
                        list.AddChildNode(new FrameworkAgreementPillarListModelValueNode(instance));
                        existingDictionary.Add(dataContract.InternalUID, instance);
                    }
                    else
                        Transform(existingDictionary[dataContract.InternalUID], dataContract);
                }
            }

            return list;
        }
    }
}
