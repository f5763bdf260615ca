/*
 * Maps service data contracts for framework agreement pillar items onto MVC models, with one
 * overload each for read, create and update contracts and a list overload for each. The
 * single-item overloads fill a given model, or a new one, and set each field's Value and then its
 * OriginalValue to the same value. Only the read overload passes the model on to
 * ModelAdapterHelper.FillModelAudit, and only the update overload copies VersionNumber. The list
 * overloads merge a contract list into a NodeBase tree keyed by InternalUID. An unknown item gets
 * a new child node, and a known one is refilled in place by the matching single-item overload.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Translates the Data contract to model
        /// </summary>
        /// <param name="model">
        /// The model.
        /// </param>
        /// <param name="dc">
        /// The Data contract
        /// </param>
        /// <returns>
        /// The <see cref="FrameworkAgreementPillarItemModel" />.
        /// </returns>
        public static FrameworkAgreementPillarItemModel Transform(FrameworkAgreementPillarItemModel model, FrameworkAgreementPillarItemDataContract dc)
        {
            // A null contract skips all mapping, so the model comes back as passed in, which may
            // be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new FrameworkAgreementPillarItemModel();
                }
                // InternalUID has no Value/OriginalValue pair and is set directly. It is the key
                // the list overloads use to find an existing model.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right away makes the two match after this call,
                // for every field set this way.
                model.Id.OriginalValue = model.Id.Value;
                // Descriptions are applied one language at a time and are not cleared first. On a
                // reused model, a language missing from the contract keeps its earlier text.
                if (dc.Description != null)
                {
                    foreach (var description in dc.Description)
                    {
                        // Entries are applied in contract order, so if two entries share a
                        // language the last one is the value left in place.
                        model.Description.SetValueFromCulture(description.Language, description.Value);
                    }
                }

                // ExternalID, MappingID and FrameworkAgreementPillarsId are written only when the
                // contract carries a value. When it doesn't, a reused model keeps its old values,
                // and a new model keeps whatever its constructor set.
                if (dc.ExternalID != null)
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }

                // Disabled, UniqueIdentifier and DefaultLanguage are overwritten every time, even
                // on a reused model.
                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;
                if (dc.MappingID != null)
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // FrameworkAgreementPillarsId is nullable, so HasValue is what decides whether it
                // is copied. The nullable itself is then assigned.
                if (dc.FrameworkAgreementPillarsId.HasValue)
                {
                    model.FrameworkAgreementPillarsId.Value = dc.FrameworkAgreementPillarsId;
                    model.FrameworkAgreementPillarsId.OriginalValue = model.FrameworkAgreementPillarsId.Value;
                }

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Audit handling runs last, after all field copies, and this overload is the only
                // one in the file that calls it.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Translates a list of DataContract items to model
        /// </summary>
        /// <param name="list">The model</param>
        /// <param name="dcs">The DataContract list</param>
        /// <returns>The <see cref="NodeBase{FrameworkAgreementPillarItemModelValueNode}" />.</returns>
        public static NodeBase<FrameworkAgreementPillarItemModelValueNode> Transform(NodeBase<FrameworkAgreementPillarItemModelValueNode> list, CustomListDataContract<FrameworkAgreementPillarItemDataContract> dcs)
        {
            // A null or empty contract list returns the list untouched, possibly null.
            // HasMoreChildNodes is then left as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FrameworkAgreementPillarItemModelValueNode>();
                }

                // The paging flag comes from the contract list and replaces any earlier value,
                // even when the list already held nodes.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the nodes already in the list. Two existing nodes with
                // the same InternalUID make ToDictionary throw before any contract is processed.
                var ctModelsPairs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    FrameworkAgreementPillarItemModel FrameworkAgreementPillarItemModel;
                    // For example, an existing list holds B and the contracts arrive as A, B, A. A
                    // gets a new node, and B's model is refilled in place. The second A finds the
                    // model added for the first A and updates it, so only one node is added.
                    if (!ctModelsPairs.ContainsKey(dc.InternalUID))
                    {
                        FrameworkAgreementPillarItemModel = Transform(null, dc);
                        list.AddChildNode(new FrameworkAgreementPillarItemModelValueNode(FrameworkAgreementPillarItemModel));
                        // Registering the new model here is what lets a later contract with the
                        // same InternalUID update it instead of adding a duplicate node.
                        ctModelsPairs.Add(dc.InternalUID, FrameworkAgreementPillarItemModel);
                    }
                    else
                    {
                        // The returned model is the same instance held by the node, so the node
                        // needs no replacing.
                        Transform(ctModelsPairs[dc.InternalUID], dc);
                    }
                }
            }

            // The same instance that was passed in is returned when it was non-null, so callers
            // may ignore the return value in that case.
            return list;
        }

        /// <summary>
        /// Transforms the create data contract to the FrameworkAgreementPillarItem MVC model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The data contract.</param>
        /// <returns>The FrameworkAgreementPillarItem MVC model.</returns>
        public static FrameworkAgreementPillarItemModel Transform(FrameworkAgreementPillarItemModel model, FrameworkAgreementPillarItemCreateDataContract dc)
        {
            // Same mapping as the read overload, minus the audit step: a create contract is mapped
            // field by field and ModelAdapterHelper.FillModelAudit is never called.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new FrameworkAgreementPillarItemModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Description != null)
                {
                    foreach (var description in dc.Description)
                    {
                        model.Description.SetValueFromCulture(description.Language, description.Value);
                    }
                }

                if (dc.ExternalID != null)
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }

                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;
                if (dc.MappingID != null)
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if (dc.FrameworkAgreementPillarsId.HasValue)
                {
                    model.FrameworkAgreementPillarsId.Value = dc.FrameworkAgreementPillarsId;
                    model.FrameworkAgreementPillarsId.OriginalValue = model.FrameworkAgreementPillarsId.Value;
                }

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms the collection of FrameworkAgreementPillarItem create data contracts to a list of FrameworkAgreementPillarItem MVC models.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The data contracts.</param>
        /// <returns>The list of FrameworkAgreementPillarItem MVC models.</returns>
        public static NodeBase<FrameworkAgreementPillarItemModelValueNode> Transform(NodeBase<FrameworkAgreementPillarItemModelValueNode> list, CustomListDataContract<FrameworkAgreementPillarItemCreateDataContract> dcs)
        {
            // Same merge as the read list overload, except that each item is mapped by the
            // create-contract overload.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FrameworkAgreementPillarItemModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing nodes may come from any earlier mapping. Only InternalUID decides
                // whether a create contract updates one of them.
                var ctModelsPairs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    FrameworkAgreementPillarItemModel FrameworkAgreementPillarItemModel;
                    if (!ctModelsPairs.ContainsKey(dc.InternalUID))
                    {
                        FrameworkAgreementPillarItemModel = Transform(null, dc);
                        list.AddChildNode(new FrameworkAgreementPillarItemModelValueNode(FrameworkAgreementPillarItemModel));
                        ctModelsPairs.Add(dc.InternalUID, FrameworkAgreementPillarItemModel);
                    }
                    else
                    {
                        Transform(ctModelsPairs[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the update data contract to the FrameworkAgreementPillarItem MVC model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The data contract.</param>
        /// <returns>The FrameworkAgreementPillarItem MVC model.</returns>
        public static FrameworkAgreementPillarItemModel Transform(FrameworkAgreementPillarItemModel model, FrameworkAgreementPillarItemUpdateDataContract dc)
        {
            // Same mapping as the read overload, plus VersionNumber and without the audit step.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new FrameworkAgreementPillarItemModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Description != null)
                {
                    foreach (var description in dc.Description)
                    {
                        model.Description.SetValueFromCulture(description.Language, description.Value);
                    }
                }

                if (dc.ExternalID != null)
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }

                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;
                if (dc.MappingID != null)
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if (dc.FrameworkAgreementPillarsId.HasValue)
                {
                    model.FrameworkAgreementPillarsId.Value = dc.FrameworkAgreementPillarsId;
                    model.FrameworkAgreementPillarsId.OriginalValue = model.FrameworkAgreementPillarsId.Value;
                }

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // VersionNumber is copied unconditionally, and here only.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms the collection of FrameworkAgreementPillarItem update data contracts to a list of FrameworkAgreementPillarItem MVC models.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The data contracts.</param>
        /// <returns>The list of FrameworkAgreementPillarItem MVC models.</returns>
        public static NodeBase<FrameworkAgreementPillarItemModelValueNode> Transform(NodeBase<FrameworkAgreementPillarItemModelValueNode> list, CustomListDataContract<FrameworkAgreementPillarItemUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FrameworkAgreementPillarItemModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // As in the other list overloads, a duplicate InternalUID among existing nodes
                // throws here. Duplicates within the contracts collapse onto one model, with the
                // last contract's always-copied fields winning.
                var ctModelsPairs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    FrameworkAgreementPillarItemModel FrameworkAgreementPillarItemModel;
                    if (!ctModelsPairs.ContainsKey(dc.InternalUID))
                    {
                        FrameworkAgreementPillarItemModel = Transform(null, dc);
                        list.AddChildNode(new FrameworkAgreementPillarItemModelValueNode(FrameworkAgreementPillarItemModel));
                        ctModelsPairs.Add(dc.InternalUID, FrameworkAgreementPillarItemModel);
                    }
                    else
                    {
                        Transform(ctModelsPairs[dc.InternalUID], dc);
                    }
                }
            }

            // The list is returned as given when the contract list is null or empty, so it can be
            // null.
            return list;
        }
    }
}
