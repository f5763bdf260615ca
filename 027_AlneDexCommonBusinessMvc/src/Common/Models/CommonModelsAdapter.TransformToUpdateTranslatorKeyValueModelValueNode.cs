/*
 * Converts translator key-value records between the MVC tree model and service data contracts, in
 * both directions. Outbound, two list methods walk a NodeBase's child nodes and turn each wrapped
 * model into a create or update contract, collected in a new CustomListDataContract. Inbound,
 * three single-record Transform overloads copy full, update or create contract fields into a
 * model. Three matching list overloads merge a contract list into a tree by InternalUID: they
 * update matched models in place and add new nodes for the rest. The list overloads build on the
 * single-record ones.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Common.Generated;

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes, so callers
        /// must check for null before reading Items. Otherwise the result holds one update contract
        /// per child, in the order ChildNodes yields them, each built from the node's Value by the
        /// single-model TransformToUpdate overload.
        /// </summary>
        public static CustomListDataContract<TranslatorKeyValueUpdateDataContract> TransformToUpdate(NodeBase<TranslatorKeyValueModelValueNode> models)
        {
            CustomListDataContract<TranslatorKeyValueUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<TranslatorKeyValueUpdateDataContract>();
                dcs.Items = new CustomList<TranslatorKeyValueUpdateDataContract>();
                foreach (TranslatorKeyValueModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Returns null for a null model. InternalUID is always copied. Each other field is copied
        /// only when its wrapper exists and HasValue is true, so an unset field keeps the new
        /// contract's default instead of being overwritten.
        /// </summary>
        public static TranslatorKeyValueCreateDataContract TransformToCreate(TranslatorKeyValueModel model)
        {
            TranslatorKeyValueCreateDataContract dc = null;
            if (model != null)
            {
                dc = new TranslatorKeyValueCreateDataContract();
                dc.InternalUID = model.InternalUID;
                if (model.TranslatorKey != null && model.TranslatorKey.HasValue)
                {
                    dc.TranslatorKey = model.TranslatorKey.Value;
                }
                if (model.ReplacementKey != null && model.ReplacementKey.HasValue)
                {
                    dc.ReplacementKey = model.ReplacementKey.Value;
                }
                if (model.DefaultValue != null && model.DefaultValue.HasValue)
                {
                    dc.DefaultValue = model.DefaultValue.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id needs a second Value to unwrap the inner value held by the Id wrapper
                    // before it is assigned to the contract.
                    dc.Id = model.Id.Value.Value;
                }
                if (model.BusinessEventLabelTranslatorKeyValuesId != null && model.BusinessEventLabelTranslatorKeyValuesId.HasValue)
                {
                    dc.BusinessEventLabelTranslatorKeyValuesId = model.BusinessEventLabelTranslatorKeyValuesId.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Works the same way as the update list conversion: null for a null or childless tree,
        /// otherwise one create contract per child, built by the single-model TransformToCreate
        /// above.
        /// </summary>
        public static CustomListDataContract<TranslatorKeyValueCreateDataContract> TransformToCreate(NodeBase<TranslatorKeyValueModelValueNode> models)
        {
            CustomListDataContract<TranslatorKeyValueCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<TranslatorKeyValueCreateDataContract>();
                dcs.Items = new CustomList<TranslatorKeyValueCreateDataContract>();
                foreach (TranslatorKeyValueModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Fills a model from a full data contract and creates the model when none is passed. With
        /// a null dc, the given model (possibly null) is returned untouched. An existing model is
        /// updated in place and returned, so the list merge can pass in a model already held by a
        /// tree node, and that node sees the new values.
        /// </summary>
        public static TranslatorKeyValueModel Transform(TranslatorKeyValueModel model, TranslatorKeyValueDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TranslatorKeyValueModel();
                }
                model.InternalUID = dc.InternalUID;
                // Id is copied even when the contract's Id is empty. The fields below are skipped
                // when the contract holds null, so a null there keeps the model's previous value
                // instead of clearing it.
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just loaded makes the two agree, so each
                // field starts out matching the service's copy. Every copied field below follows
                // the same pairing.
                model.Id.OriginalValue = model.Id.Value;
                if (dc.TranslatorKey != null)
                {
                    model.TranslatorKey.Value = dc.TranslatorKey;
                    model.TranslatorKey.OriginalValue = model.TranslatorKey.Value;
                }
                if (dc.ReplacementKey != null)
                {
                    model.ReplacementKey.Value = dc.ReplacementKey;
                    model.ReplacementKey.OriginalValue = model.ReplacementKey.Value;
                }
                if (dc.DefaultValue != null)
                {
                    model.DefaultValue.Value = dc.DefaultValue;
                    model.DefaultValue.OriginalValue = model.DefaultValue.Value;
                }
                if (dc.BusinessEventLabelTranslatorKeyValuesId != null)
                {
                    model.BusinessEventLabelTranslatorKeyValuesId.Value = dc.BusinessEventLabelTranslatorKeyValuesId;
                    model.BusinessEventLabelTranslatorKeyValuesId.OriginalValue = model.BusinessEventLabelTranslatorKeyValuesId.Value;
                }
                // Audit fields are filled only in this full-contract overload. The update overload
                // copies VersionNumber instead, and the create overload copies neither.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges dcs into list, keyed by InternalUID. For example, take a tree holding a model
        /// with UID A, and contracts for A and B: A's model is refreshed in place and a new node is
        /// added for B, giving two children. A null or empty dcs returns list as given, possibly
        /// null, and leaves HasMoreChildNodes untouched.
        /// </summary>
        public static NodeBase<TranslatorKeyValueModelValueNode> Transform(NodeBase<TranslatorKeyValueModelValueNode> list, CustomListDataContract<TranslatorKeyValueDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TranslatorKeyValueModelValueNode>();
                }
                // HasMoreChildNodes mirrors the contract list's HasMoreEntities flag and
                // overwrites any earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing children share an InternalUID, so the tree
                // must hold distinct UIDs before merging.
                var uidToModelMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var value in dcs.Items)
                {
                    if (!uidToModelMap.ContainsKey(value.InternalUID))
                    {
                        TranslatorKeyValueModel model = Transform((TranslatorKeyValueModel)null, value);
                        list.AddChildNode(new TranslatorKeyValueModelValueNode(model));
                        // Registering the new model means a later contract with the same UID in
                        // this batch merges into it instead of adding a second node. For contracts
                        // A, A the tree gains only one node.
                        uidToModelMap.Add(value.InternalUID, model);
                    }
                    else
                    {
                        // Transform returns the same instance it was given, so this assignment
                        // leaves the map entry pointing at the same model, while the node's model
                        // has already been updated in place.
                        uidToModelMap[value.InternalUID] = Transform(uidToModelMap[value.InternalUID], value);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Follows the same copying rules as the full-contract overload, including the
        /// unconditional Id copy and the skipping of null fields. It also takes VersionNumber from
        /// the contract and does not fill audit fields.
        /// </summary>
        public static TranslatorKeyValueModel Transform(TranslatorKeyValueModel model, TranslatorKeyValueUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TranslatorKeyValueModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.TranslatorKey != null)
                {
                    model.TranslatorKey.Value = dc.TranslatorKey;
                    model.TranslatorKey.OriginalValue = model.TranslatorKey.Value;
                }
                if (dc.ReplacementKey != null)
                {
                    model.ReplacementKey.Value = dc.ReplacementKey;
                    model.ReplacementKey.OriginalValue = model.ReplacementKey.Value;
                }
                if (dc.DefaultValue != null)
                {
                    model.DefaultValue.Value = dc.DefaultValue;
                    model.DefaultValue.OriginalValue = model.DefaultValue.Value;
                }
                if (dc.BusinessEventLabelTranslatorKeyValuesId != null)
                {
                    model.BusinessEventLabelTranslatorKeyValuesId.Value = dc.BusinessEventLabelTranslatorKeyValuesId;
                    model.BusinessEventLabelTranslatorKeyValuesId.OriginalValue = model.BusinessEventLabelTranslatorKeyValuesId.Value;
                }
                // VersionNumber is copied with no null check, so the contract's value always
                // replaces the model's.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges update contracts by InternalUID exactly as the full-contract list overload does.
        /// It uses the update single-record Transform for both new and existing models, so matched
        /// models also get the contract's VersionNumber.
        /// </summary>
        public static NodeBase<TranslatorKeyValueModelValueNode> Transform(NodeBase<TranslatorKeyValueModelValueNode> list, CustomListDataContract<TranslatorKeyValueUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TranslatorKeyValueModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var uidToModelMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var value in dcs.Items)
                {
                    if (!uidToModelMap.ContainsKey(value.InternalUID))
                    {
                        TranslatorKeyValueModel model = Transform((TranslatorKeyValueModel)null, value);
                        list.AddChildNode(new TranslatorKeyValueModelValueNode(model));
                        uidToModelMap.Add(value.InternalUID, model);
                    }
                    else
                    {
                        uidToModelMap[value.InternalUID] = Transform(uidToModelMap[value.InternalUID], value);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Copies only InternalUID, Id and the four key fields. Neither audit data nor
        /// VersionNumber comes from a create contract, so an existing model keeps its own.
        /// </summary>
        public static TranslatorKeyValueModel Transform(TranslatorKeyValueModel model, TranslatorKeyValueCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TranslatorKeyValueModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.TranslatorKey != null)
                {
                    model.TranslatorKey.Value = dc.TranslatorKey;
                    model.TranslatorKey.OriginalValue = model.TranslatorKey.Value;
                }
                if (dc.ReplacementKey != null)
                {
                    model.ReplacementKey.Value = dc.ReplacementKey;
                    model.ReplacementKey.OriginalValue = model.ReplacementKey.Value;
                }
                if (dc.DefaultValue != null)
                {
                    model.DefaultValue.Value = dc.DefaultValue;
                    model.DefaultValue.OriginalValue = model.DefaultValue.Value;
                }
                if (dc.BusinessEventLabelTranslatorKeyValuesId != null)
                {
                    model.BusinessEventLabelTranslatorKeyValuesId.Value = dc.BusinessEventLabelTranslatorKeyValuesId;
                    model.BusinessEventLabelTranslatorKeyValuesId.OriginalValue = model.BusinessEventLabelTranslatorKeyValuesId.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges create contracts with the same UID matching, duplicate handling and
        /// HasMoreChildNodes copy as the other two list overloads, passing each contract to the
        /// create single-record Transform.
        /// </summary>
        public static NodeBase<TranslatorKeyValueModelValueNode> Transform(NodeBase<TranslatorKeyValueModelValueNode> list, CustomListDataContract<TranslatorKeyValueCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TranslatorKeyValueModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var uidToModelMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var value in dcs.Items)
                {
                    if (!uidToModelMap.ContainsKey(value.InternalUID))
                    {
                        TranslatorKeyValueModel model = Transform((TranslatorKeyValueModel)null, value);
                        list.AddChildNode(new TranslatorKeyValueModelValueNode(model));
                        uidToModelMap.Add(value.InternalUID, model);
                    }
                    else
                    {
                        uidToModelMap[value.InternalUID] = Transform(uidToModelMap[value.InternalUID], value);
                    }
                }
            }
            return list;
        }
    }
}
