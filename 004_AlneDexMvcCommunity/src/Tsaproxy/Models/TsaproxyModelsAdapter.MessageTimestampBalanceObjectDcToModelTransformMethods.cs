/*
 * Converts the read, create and update data contracts for message timestamp balance objects into
 * MessageTimestampBalanceObjectModel instances, and lists of them into tree nodes. The single-item
 * Transform overloads copy scalar fields, set each copied property's OriginalValue to its new
 * Value so the model starts out unmodified, and rebuild the two string collections as child nodes.
 * The list overloads merge a contract list into an existing node by InternalUID: matching models
 * are updated in place through the single-item overloads and the rest are appended. Only the read
 * overload fills audit data, and only the update overload copies VersionNumber.
 */
using System;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using System.Resources;
using AlneDex.Mvc.Community.Resources;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	/// <summary>
	/// Adapter for Tsaproxy entities
	/// </summary>
	public static partial class TsaproxyModelsAdapter
	{

        #region MessageTimestampBalanceObject - DC to Model Transform Methods

        /// <summary>
        /// Convert single <see cref="MessageTimestampBalanceObjectDataContract"/> to <see cref="MessageTimestampBalanceObjectModel"/> using passed model if has value, or creating new one
        /// </summary>
        public static MessageTimestampBalanceObjectModel Transform(MessageTimestampBalanceObjectModel model, MessageTimestampBalanceObjectDataContract dc)
        {
            // A null contract returns the passed model unchanged, which may itself be null.
            if (dc == null) return model;

            if (model == null)
                model = new MessageTimestampBalanceObjectModel();

            // InternalUID is the key the list overloads use to match existing models with incoming
            // contracts.
            model.InternalUID = dc.InternalUID;
            // Setting OriginalValue straight after Value makes the property compare as unchanged
            // against the data just received.
            model.Id.Value = dc.Id;model.Id.OriginalValue = model.Id.Value;
            model.NumberOfAttachments.Value = dc.NumberOfAttachments;model.NumberOfAttachments.OriginalValue = model.NumberOfAttachments.Value;
                // A null or empty collection leaves the model's existing UniqueIdentifiers as they
                // were, so a reused model keeps its earlier items when the contract sends none.
                if (dc.UniqueIdentifiers != null && dc.UniqueIdentifiers.Count > 0)
                {
                    // A new node replaces any previous one, so items from an earlier call never
                    // pile up with the new ones.
                    model.UniqueIdentifiers.Value = new NodeBase<StringValueNode>(); model.UniqueIdentifiers.OriginalValue = model.UniqueIdentifiers.Value;
                    foreach (var o in dc.UniqueIdentifiers.Items)
                        model.UniqueIdentifiers.Value.AddChildNode(new StringValueNode(o));
                }
                // Same rule as UniqueIdentifiers: with nothing in the contract, the existing
                // TSAEvents node is kept.
                if (dc.TSAEvents != null && dc.TSAEvents.Count > 0)
                {
                    model.TSAEvents.Value = new NodeBase<StringValueNode>(); model.TSAEvents.OriginalValue = model.TSAEvents.Value;
                    foreach (var o in dc.TSAEvents.Items)
                        model.TSAEvents.Value.AddChildNode(new StringValueNode(o));
                }
            // Audit fields are filled only from the read contract; the create and update overloads
            // skip this step.
            ModelAdapterHelper.FillModelAudit(model, dc);

            return model;
        }

        /// <summary>
        /// Convert <see cref="CustomListDataContract{MessageTimestampBalanceObjectDataContract}"/> to tree node with list of <see cref="MessageTimestampBalanceObjectModel"/>
        /// </summary>
        public static NodeBase<MessageTimestampBalanceObjectModelValueNode> Transform(NodeBase<MessageTimestampBalanceObjectModelValueNode> list, CustomListDataContract<MessageTimestampBalanceObjectDataContract> dcs)
        {
            // With a null or empty contract list, the passed node comes back as is and its
            // HasMoreChildNodes flag is not touched.
            if (dcs == null || dcs.Count == 0) return list;

            if (list == null)
                list = new NodeBase<MessageTimestampBalanceObjectModelValueNode>();

            // Carries the paging flag over, so the caller can tell that more entities exist beyond
            // this batch.
            list.HasMoreChildNodes = dcs.HasMoreEntities;

            // Indexes the children already in the node by InternalUID; ToDictionary throws if two
            // existing children share one.
            var modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

            foreach (var dc in dcs.Items)
            {
                    // For example, a node holding A and B that receives B and C updates B in place
                    // and appends C after it, in contract order.
                    if (!modelDictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new MessageTimestampBalanceObjectModelValueNode(model));
                        // Recording the new model means a repeated InternalUID later in the same
                        // batch updates this model instead of adding a second node.
                        modelDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because the matched model is changed in
                        // place.
                        Transform(modelDictionary[dc.InternalUID], dc);
                    }
            }
            return list;
        }

        /// <summary>
        /// Convert single <see cref="MessageTimestampBalanceObjectCreateDataContract"/> to <see cref="MessageTimestampBalanceObjectModel"/> using passed model if has value, or creating new one
        /// </summary>
        public static MessageTimestampBalanceObjectModel Transform(MessageTimestampBalanceObjectModel model, MessageTimestampBalanceObjectCreateDataContract dc)
        {
            // Same mapping as the read overload, but no audit data is filled.
            if (dc == null) return model;

            if (model == null)
                model = new MessageTimestampBalanceObjectModel();

            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;model.Id.OriginalValue = model.Id.Value;
            model.NumberOfAttachments.Value = dc.NumberOfAttachments;model.NumberOfAttachments.OriginalValue = model.NumberOfAttachments.Value;
                // Empty or null collections again leave the model's current nodes in place.
                if (dc.UniqueIdentifiers != null && dc.UniqueIdentifiers.Count > 0)
                {
                    model.UniqueIdentifiers.Value = new NodeBase<StringValueNode>(); model.UniqueIdentifiers.OriginalValue = model.UniqueIdentifiers.Value;
                    foreach (var o in dc.UniqueIdentifiers.Items)
                        model.UniqueIdentifiers.Value.AddChildNode(new StringValueNode(o));
                }
                if (dc.TSAEvents != null && dc.TSAEvents.Count > 0)
                {
                    model.TSAEvents.Value = new NodeBase<StringValueNode>(); model.TSAEvents.OriginalValue = model.TSAEvents.Value;
                    foreach (var o in dc.TSAEvents.Items)
                        model.TSAEvents.Value.AddChildNode(new StringValueNode(o));
                }


            return model;
        }

        /// <summary>
        /// Convert <see cref="CustomListDataContract{MessageTimestampBalanceObjectCreateDataContract}"/> to tree node with list of <see cref="MessageTimestampBalanceObjectModel"/>
        /// </summary>
        public static NodeBase<MessageTimestampBalanceObjectModelValueNode> Transform(NodeBase<MessageTimestampBalanceObjectModelValueNode> list, CustomListDataContract<MessageTimestampBalanceObjectCreateDataContract> dcs)
        {
            // An empty batch returns the node untouched, so HasMoreChildNodes keeps its old value.
            if (dcs == null || dcs.Count == 0) return list;

            if (list == null)
                list = new NodeBase<MessageTimestampBalanceObjectModelValueNode>();

            list.HasMoreChildNodes = dcs.HasMoreEntities;

            // Duplicate InternalUIDs among the existing children make this call throw, as in the
            // read-list overload.
            var modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

            foreach (var dc in dcs.Items)
            {
                    if (!modelDictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new MessageTimestampBalanceObjectModelValueNode(model));
                        modelDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the matched model in place with the create overload, so no audit
                        // data is refreshed on this path.
                        Transform(modelDictionary[dc.InternalUID], dc);
                    }
            }
            return list;
        }

        /// <summary>
        /// Convert single <see cref="MessageTimestampBalanceObjectUpdateDataContract"/> to <see cref="MessageTimestampBalanceObjectModel"/> using passed model if has value, or creating new one
        /// </summary>
        public static MessageTimestampBalanceObjectModel Transform(MessageTimestampBalanceObjectModel model, MessageTimestampBalanceObjectUpdateDataContract dc)
        {
            // Update mapping: identical to the create overload apart from the VersionNumber copy
            // at the end.
            if (dc == null) return model;

            if (model == null)
                model = new MessageTimestampBalanceObjectModel();

            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;model.Id.OriginalValue = model.Id.Value;
            model.NumberOfAttachments.Value = dc.NumberOfAttachments;model.NumberOfAttachments.OriginalValue = model.NumberOfAttachments.Value;
                if (dc.UniqueIdentifiers != null && dc.UniqueIdentifiers.Count > 0)
                {
                    model.UniqueIdentifiers.Value = new NodeBase<StringValueNode>(); model.UniqueIdentifiers.OriginalValue = model.UniqueIdentifiers.Value;
                    foreach (var o in dc.UniqueIdentifiers.Items)
                        model.UniqueIdentifiers.Value.AddChildNode(new StringValueNode(o));
                }
                if (dc.TSAEvents != null && dc.TSAEvents.Count > 0)
                {
                    model.TSAEvents.Value = new NodeBase<StringValueNode>(); model.TSAEvents.OriginalValue = model.TSAEvents.Value;
                    foreach (var o in dc.TSAEvents.Items)
                        model.TSAEvents.Value.AddChildNode(new StringValueNode(o));
                }
            // VersionNumber is copied only from the update contract, with OriginalValue set so it
            // also starts out unmodified.
            model.VersionNumber.Value = dc.VersionNumber;model.VersionNumber.OriginalValue = model.VersionNumber.Value;


            return model;
        }
        #endregion
	}
}
