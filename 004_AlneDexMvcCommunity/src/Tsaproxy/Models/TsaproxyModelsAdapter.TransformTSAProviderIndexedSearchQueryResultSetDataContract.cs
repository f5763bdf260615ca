/*
 * Maps the Tsaproxy search-result and receipt-balance models to and from their service data
 * contracts. Incoming contract pages are merged into a NodeBase list by InternalUID: known entries
 * are updated in place through the two-argument Transform overloads, and unknown ones become new
 * child nodes. Going outward, each single-model method copies only the wrapped fields that hold a
 * value, and each node-list overload applies the matching single-model method to every child.
 * Receipt balances have three outgoing shapes: the full contract with audit data, a create
 * contract, and an update contract that also carries VersionNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    public static partial class TsaproxyModelsAdapter
    {
        /// <summary>
        /// Merges a page of index-search contracts into the given node list, creating the list if
        /// needed, and returns it. When dcs is null or empty, the list comes back untouched,
        /// possibly still null, and HasMoreChildNodes keeps its old value.
        /// </summary>
        public static NodeBase<TSAProviderIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<TSAProviderIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<TSAProviderIndexedSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<TSAProviderIndexedSearchQueryResultSetModelValueNode>();

                // The paging flag is taken from the incoming page, so after several merges it
                // reflects the last page merged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the current children by InternalUID. ToDictionary throws if two existing
                // children share an InternalUID.
                Dictionary<Guid, TSAProviderIndexedSearchQueryResultSetModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (TSAProviderIndexedSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    // A new UID gets a fresh model, which is appended as a child node and recorded
                    // in the index, so a repeated UID later in the same page updates that model
                    // instead of adding a second node. For example, UIDs A, B, A merged into an
                    // empty list give two nodes, with A holding the values of the third contract.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        TSAProviderIndexedSearchQueryResultSetModel model = (TSAProviderIndexedSearchQueryResultSetModel)null;
                        // Passing a null model makes the two-argument overload construct a new one
                        // from dc.
                        model = Transform(model, dc);
                        list.AddChildNode(new TSAProviderIndexedSearchQueryResultSetModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(models[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null for a null model. Otherwise it returns a new contract whose InternalUID is
        /// always copied, while Id, UniqueIdentifier and Description are set only when their
        /// wrapper is non-null and has a value; unset fields keep the contract's defaults.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Tsaproxy.TSAEventSearchQueryResultSetDataContract Transform(TSAEventSearchQueryResultSetModel model)
        {
            TSAEventSearchQueryResultSetDataContract dc = (TSAEventSearchQueryResultSetDataContract)null;
            if (model != null)
            {
                dc = new TSAEventSearchQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // Id's Value is itself nullable, hence the second .Value to unwrap it.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;

                if (model.Description != null && model.Description.HasValue)
                    dc.Description = model.Description.Value;

            }
            return dc;
        }


        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children. Otherwise it
        /// adds one contract per child in ChildNodes order, and a child whose Value is null adds a
        /// null entry.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAEventSearchQueryResultSetDataContract> Transform(NodeBase<TSAEventSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAEventSearchQueryResultSetDataContract> dcrs = (CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAEventSearchQueryResultSetDataContract>)null;
            if (models != null && models.HasChildNodes)
            {
                dcrs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAEventSearchQueryResultSetDataContract>();
                dcrs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.TSAEventSearchQueryResultSetDataContract>();
                foreach (TSAEventSearchQueryResultSetModelValueNode model in models.ChildNodes)
                    dcrs.Items.Add(Transform(model.Value));
            }
            return dcrs;
        }


        /// <summary>
        /// Copies contract values onto a model, creating the model when it is null. With a null dc
        /// the model is returned unchanged, which may be null.
        /// </summary>
        public static TSAEventSearchQueryResultSetModel Transform(TSAEventSearchQueryResultSetModel model, TSAEventSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new TSAEventSearchQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Each field's OriginalValue is set to the value just loaded, so a freshly loaded
                // model starts with Value and OriginalValue equal.
                model.Id.OriginalValue = model.Id.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
            }

            return model;
        }


        /// <summary>
        /// Performs the same merge as the index-search overload above, for event result sets. A
        /// null or empty dcs leaves the list as it is; otherwise HasMoreChildNodes is taken from
        /// dcs and contracts are matched to children by InternalUID.
        /// </summary>
        public static NodeBase<TSAEventSearchQueryResultSetModelValueNode> Transform(NodeBase<TSAEventSearchQueryResultSetModelValueNode> list, CustomListDataContract<TSAEventSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<TSAEventSearchQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Keys must be unique among the existing children, or ToDictionary throws.
                Dictionary<Guid, TSAEventSearchQueryResultSetModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (TSAEventSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        TSAEventSearchQueryResultSetModel model = (TSAEventSearchQueryResultSetModel)null;
                        model = Transform(model, dc);
                        list.AddChildNode(new TSAEventSearchQueryResultSetModelValueNode(model));
                        // Recording the new model means a later duplicate UID in the same page
                        // updates this node instead of adding a second one.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(models[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds the full contract for a receipt balance. It returns null for a null model;
        /// otherwise it copies InternalUID, the two string lists and Id, then fills audit data from
        /// the model.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectDataContract Transform(ReceiptTimestampBalanceObjectModel model)
        {
            ReceiptTimestampBalanceObjectDataContract dc = (ReceiptTimestampBalanceObjectDataContract)null;
            if (model != null)
            {
                dc = new ReceiptTimestampBalanceObjectDataContract();          
    if (model != null)
         dc.InternalUID = model.InternalUID;

    if (model.UniqueIdentifiers != null && model.UniqueIdentifiers.HasValue)
    {
        // The list is wrapped in a new contract list only when the wrapper has a value; otherwise
        // dc.UniqueIdentifiers stays at the contract's default.
        dc.UniqueIdentifiers = new CustomListDataContract<System.String>();
        // ToValueList turns the wrapped values into the contract list's Items.
        dc.UniqueIdentifiers.Items = model.UniqueIdentifiers.ToValueList();
    }

    if (model.TSAEvents != null && model.TSAEvents.HasValue)
    {
        dc.TSAEvents = new CustomListDataContract<System.String>();
        dc.TSAEvents.Items = model.TSAEvents.ToValueList();
    }

    if (model.Id != null && model.Id.HasValue)
        dc.Id = model.Id.Value.Value;

                // This runs after the field copies. Only this full variant adds audit data; the
                // create and update variants leave it out.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }


        /// <summary>
        /// Returns null for a null or childless node list; otherwise one full contract per child,
        /// in order.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectDataContract> Transform(NodeBase<ReceiptTimestampBalanceObjectModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectDataContract> dcrs = (CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectDataContract>)null;
            if (models != null && models.HasChildNodes)
            {
                dcrs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectDataContract>();
                dcrs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectDataContract>();
                foreach (ReceiptTimestampBalanceObjectModelValueNode model in models.ChildNodes)
                    dcrs.Items.Add(Transform(model.Value));
            }
            return dcrs;
        }

        /// <summary>
        /// Builds the create shape: the same fields as the full contract (InternalUID, both string
        /// lists when set, Id when set) but without audit data or VersionNumber.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectCreateDataContract TransformToCreate(ReceiptTimestampBalanceObjectModel model)
        {
            ReceiptTimestampBalanceObjectCreateDataContract dc = (ReceiptTimestampBalanceObjectCreateDataContract)null;
            if (model != null)
            {
                dc = new ReceiptTimestampBalanceObjectCreateDataContract();          
    if (model != null)
         dc.InternalUID = model.InternalUID;

    if (model.UniqueIdentifiers != null && model.UniqueIdentifiers.HasValue)
    {
        dc.UniqueIdentifiers = new CustomListDataContract<System.String>();
        dc.UniqueIdentifiers.Items = model.UniqueIdentifiers.ToValueList();
    }

    if (model.TSAEvents != null && model.TSAEvents.HasValue)
    {
        dc.TSAEvents = new CustomListDataContract<System.String>();
        dc.TSAEvents.Items = model.TSAEvents.ToValueList();
    }

    if (model.Id != null && model.Id.HasValue)
        dc.Id = model.Id.Value.Value;

    
            }
            return dc;
        }


        /// <summary>
        /// Returns null when there are no children; otherwise each child goes through
        /// TransformToCreate, in order.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectCreateDataContract> TransformToCreate(NodeBase<ReceiptTimestampBalanceObjectModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectCreateDataContract> dcrs = (CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectCreateDataContract>)null;
            if (models != null && models.HasChildNodes)
            {
                dcrs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectCreateDataContract>();
                dcrs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectCreateDataContract>();
                foreach (ReceiptTimestampBalanceObjectModelValueNode model in models.ChildNodes)
                    dcrs.Items.Add(TransformToCreate(model.Value));
            }
            return dcrs;
        }

        /// <summary>
        /// Builds the update shape: the create fields plus VersionNumber, which is copied only when
        /// it has a value and whose nested Value is unwrapped like Id's.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectUpdateDataContract TransformToUpdate(ReceiptTimestampBalanceObjectModel model)
        {
            ReceiptTimestampBalanceObjectUpdateDataContract dc = (ReceiptTimestampBalanceObjectUpdateDataContract)null;
            if (model != null)
            {
                dc = new ReceiptTimestampBalanceObjectUpdateDataContract();          
    if (model != null)
         dc.InternalUID = model.InternalUID;

    if (model.UniqueIdentifiers != null && model.UniqueIdentifiers.HasValue)
    {
        dc.UniqueIdentifiers = new CustomListDataContract<System.String>();
        dc.UniqueIdentifiers.Items = model.UniqueIdentifiers.ToValueList();
    }

    if (model.TSAEvents != null && model.TSAEvents.HasValue)
    {
        dc.TSAEvents = new CustomListDataContract<System.String>();
        dc.TSAEvents.Items = model.TSAEvents.ToValueList();
    }

    if (model.Id != null && model.Id.HasValue)
        dc.Id = model.Id.Value.Value;

    if (model.VersionNumber != null && model.VersionNumber.HasValue)
        dc.VersionNumber = model.VersionNumber.Value.Value;

    
            }
            return dc;
        }


        /// <summary>
        /// Returns null when there are no children; otherwise each child goes through
        /// TransformToUpdate, so a null child value gives a null entry.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectUpdateDataContract> TransformToUpdate(NodeBase<ReceiptTimestampBalanceObjectModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectUpdateDataContract> dcrs = (CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectUpdateDataContract>)null;
            if (models != null && models.HasChildNodes)
            {
                dcrs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectUpdateDataContract>();
                dcrs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectUpdateDataContract>();
                foreach (ReceiptTimestampBalanceObjectModelValueNode model in models.ChildNodes)
                    dcrs.Items.Add(TransformToUpdate(model.Value));
            }
            return dcrs;
        }
    }
}
