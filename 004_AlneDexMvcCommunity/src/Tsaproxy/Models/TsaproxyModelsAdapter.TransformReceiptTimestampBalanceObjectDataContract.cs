/*
 * Copies receipt timestamp balance object data contracts from the service layer into MVC tree
 * models. Each of the three contract kinds (read, create and update) has a single-item overload
 * that fills a model and a list overload that merges a contract list into a node list. The list
 * overloads call the matching single-item overload for each contract. Existing models are matched
 * by InternalUID and updated in place, and unmatched contracts become new child nodes. Only the
 * read overload fills audit fields, and only the update overload copies VersionNumber.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using System.Linq.Expressions;

    public static partial class TsaproxyModelsAdapter 
    {

        /// <summary>
        /// Fills a model from a read contract, creating the model when the caller passes null. A
        /// null contract returns the argument unchanged, so the result can still be null.
        /// </summary>
        public static ReceiptTimestampBalanceObjectModel Transform(ReceiptTimestampBalanceObjectModel model, AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ReceiptTimestampBalanceObjectModel();
                }
                model.InternalUID = dc.InternalUID;
                // Value and OriginalValue receive the same Id, so the copied value becomes the
                // model's starting point for both.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // The model's list is replaced only when the contract holds at least one entry. A
                // null or empty contract list leaves whatever the model already held, even on a
                // model being refreshed.
                if (dc.UniqueIdentifiers != null && dc.UniqueIdentifiers.Count > 0)
                {
                    // A fresh node is built rather than cleared, so the copied strings never mix
                    // with entries from an earlier call.
                    model.UniqueIdentifiers.Value = new NodeBase<StringValueNode>();
                    model.UniqueIdentifiers.OriginalValue = model.UniqueIdentifiers.Value;
                    foreach (var dcItem in dc.UniqueIdentifiers.Items)
                    {
                        model.UniqueIdentifiers.Value.AddChildNode(new StringValueNode(dcItem));
                    }
                }
                // Same rule as UniqueIdentifiers: with no TSAEvents in the contract, any previous
                // TSAEvents on the model stay in place.
                if (dc.TSAEvents != null && dc.TSAEvents.Count > 0)
                {
                    model.TSAEvents.Value = new NodeBase<StringValueNode>();
                    model.TSAEvents.OriginalValue = model.TSAEvents.Value;
                    foreach (var dcItem in dc.TSAEvents.Items)
                    {
                        model.TSAEvents.Value.AddChildNode(new StringValueNode(dcItem));
                    }
                }
                // This runs after all other fields are copied. No other overload in the class
                // fills the audit fields.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges a page of read contracts into a node list. A null or empty contract list returns
        /// the list argument untouched, including null, and HasMoreChildNodes is then not updated.
        /// </summary>
        public static NodeBase<ReceiptTimestampBalanceObjectModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReceiptTimestampBalanceObjectModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ReceiptTimestampBalanceObjectModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the children already in the list by InternalUID. ToDictionary throws if
                // two existing children share an InternalUID.
                Dictionary<System.Guid, ReceiptTimestampBalanceObjectModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dcItem in dcs.Items)
                {
                    // Example: the list holds A, and the contracts are A, B, B. A is refreshed in
                    // place, and B is appended once. The second B then finds the model just
                    // appended and updates it.
                    if (!dict.ContainsKey(dcItem.InternalUID))
                    {
                        var model = TsaproxyModelsAdapter.Transform(null, dcItem);
                        list.AddChildNode(new ReceiptTimestampBalanceObjectModelValueNode(model));
                        // Keeping the dictionary current is what stops a contract repeated within
                        // the same page from being appended twice.
                        dict.Add(dcItem.InternalUID, model);
                    }
                    else
                    {
                        // The model is changed in place, so its node keeps its position in the
                        // list.
                        TsaproxyModelsAdapter.Transform(dict[dcItem.InternalUID], dcItem);
                    }
                }
            }

            // The same list instance is returned when one was passed, so callers may ignore the
            // return value unless they passed null.
            return list;
        }

        /// <summary>
        /// Same copy as the read overload, but from a create contract and without filling audit
        /// fields.
        /// </summary>
        public static ReceiptTimestampBalanceObjectModel Transform(ReceiptTimestampBalanceObjectModel model, AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ReceiptTimestampBalanceObjectModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // An empty contract list keeps the model's previous identifiers, as in the read
                // overload.
                if (dc.UniqueIdentifiers != null && dc.UniqueIdentifiers.Count > 0)
                {
                    model.UniqueIdentifiers.Value = new NodeBase<StringValueNode>();
                    model.UniqueIdentifiers.OriginalValue = model.UniqueIdentifiers.Value;
                    foreach (var dcItem in dc.UniqueIdentifiers.Items)
                    {
                        model.UniqueIdentifiers.Value.AddChildNode(new StringValueNode(dcItem));
                    }
                }
                if (dc.TSAEvents != null && dc.TSAEvents.Count > 0)
                {
                    model.TSAEvents.Value = new NodeBase<StringValueNode>();
                    model.TSAEvents.OriginalValue = model.TSAEvents.Value;
                    foreach (var dcItem in dc.TSAEvents.Items)
                    {
                        model.TSAEvents.Value.AddChildNode(new StringValueNode(dcItem));
                    }
                }
            }

            return model;
        }

        /// <summary>
        /// Merges create contracts using the same InternalUID matching as the read list overload.
        /// Each contract goes through the create single-item overload, so matched models get no
        /// audit update.
        /// </summary>
        public static NodeBase<ReceiptTimestampBalanceObjectModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReceiptTimestampBalanceObjectModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ReceiptTimestampBalanceObjectModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // This throws if two existing children share an InternalUID.
                Dictionary<System.Guid, ReceiptTimestampBalanceObjectModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dcItem in dcs.Items)
                {
                    if (!dict.ContainsKey(dcItem.InternalUID))
                    {
                        var model = TsaproxyModelsAdapter.Transform(null, dcItem);
                        list.AddChildNode(new ReceiptTimestampBalanceObjectModelValueNode(model));
                        dict.Add(dcItem.InternalUID, model);
                    }
                    else
                    {
                        TsaproxyModelsAdapter.Transform(dict[dcItem.InternalUID], dcItem);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Fills a model from an update contract. It copies the same fields as the create overload,
        /// plus VersionNumber, and skips the audit fields.
        /// </summary>
        public static ReceiptTimestampBalanceObjectModel Transform(ReceiptTimestampBalanceObjectModel model, AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ReceiptTimestampBalanceObjectModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // A null or empty list in the update contract does not clear the model's
                // UniqueIdentifiers.
                if (dc.UniqueIdentifiers != null && dc.UniqueIdentifiers.Count > 0)
                {
                    model.UniqueIdentifiers.Value = new NodeBase<StringValueNode>();
                    model.UniqueIdentifiers.OriginalValue = model.UniqueIdentifiers.Value;
                    foreach (var dcItem in dc.UniqueIdentifiers.Items)
                    {
                        model.UniqueIdentifiers.Value.AddChildNode(new StringValueNode(dcItem));
                    }
                }
                if (dc.TSAEvents != null && dc.TSAEvents.Count > 0)
                {
                    model.TSAEvents.Value = new NodeBase<StringValueNode>();
                    model.TSAEvents.OriginalValue = model.TSAEvents.Value;
                    foreach (var dcItem in dc.TSAEvents.Items)
                    {
                        model.TSAEvents.Value.AddChildNode(new StringValueNode(dcItem));
                    }
                }
                // VersionNumber is set in both Value and OriginalValue. This is the only overload
                // here that copies it.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges update contracts by InternalUID like the other list overloads. Matched models
        /// receive the contract's VersionNumber through the update single-item overload.
        /// </summary>
        public static NodeBase<ReceiptTimestampBalanceObjectModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReceiptTimestampBalanceObjectModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ReceiptTimestampBalanceObjectModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<System.Guid, ReceiptTimestampBalanceObjectModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dcItem in dcs.Items)
                {
                    // Contracts not yet in the list produce new models built from null, so any
                    // field the update contract lacks keeps the model's defaults.
                    if (!dict.ContainsKey(dcItem.InternalUID))
                    {
                        var model = TsaproxyModelsAdapter.Transform(null, dcItem);
                        list.AddChildNode(new ReceiptTimestampBalanceObjectModelValueNode(model));
                        dict.Add(dcItem.InternalUID, model);
                    }
                    else
                    {
                        TsaproxyModelsAdapter.Transform(dict[dcItem.InternalUID], dcItem);
                    }
                }
            }

            return list;
        }
    }
}
