/*
 * Converts TSA event models to and from their plain, create and update data contracts, and
 * converts ProcedureReplyTimestampBalanceObject models into their data contract. Each conversion
 * works either on a single item or on the children of a node tree. Model-to-contract methods copy
 * a wrapped model field only when its wrapper exists and has a value; every other contract field
 * keeps its default. Contract-to-model methods reuse the model they are given or create a new one,
 * and copy each field's Value into its OriginalValue. The list overloads run the single-item
 * overload on each element. When building models, they merge into an existing tree by InternalUID
 * instead of always appending.
 */
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Utilities;
using Fenlalio.CommonLibrary.Common.Utilities;
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    #region TsaproxyModelsAdapter...

    /// <summary>
    /// Class that describes TsaproxyModelsAdapter adapter manager.    
    /// </summary> 
    public static partial class TsaproxyModelsAdapter
    {
        #region Public Methodss...

        #region TransformToUpdate(TSAEventModel model)...

        /// <summary>
        /// Transormation from model to update data contract
        /// TSAEvent object.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static TSAEventUpdateDataContract TransformToUpdate(TSAEventModel model)
        {
            // Stays null when model is null, so callers get null back rather than an empty
            // contract.
            TSAEventUpdateDataContract UpdateDataContract = null;
            if (model != null)
            {
                UpdateDataContract = new TSAEventUpdateDataContract();
                if (model != null)
                {
                    // InternalUID is copied without any value check, unlike the wrapped fields
                    // below. The inner condition always holds because of the outer check.
                    UpdateDataContract.InternalUID = model.InternalUID;
                }
                // Each wrapped field is copied only when its wrapper is present and HasValue is
                // true. A missing or unset Description leaves the contract's Description at its
                // default instead of writing null into it.
                if (model.Description != null && model.Description.HasValue)
                {
                    UpdateDataContract.Description = model.Description.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // The wrapper's Value has its own Value, and that inner value is what the
                    // contract's Id receives.
                    UpdateDataContract.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    UpdateDataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // VersionNumber is mapped only in the update direction. TransformToCreate has
                    // no matching step, so a create contract never carries a version.
                    UpdateDataContract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return UpdateDataContract;
        }
        #endregion

        #region TransformToUpdate(NodeBase<TSAEventModelValueNode> models)...

        /// <summary>
        /// Transformation from model collection to update
        /// TSAEvent object data contract collection.
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<TSAEventUpdateDataContract> TransformToUpdate(NodeBase<TSAEventModelValueNode> models)
        {
            // Null is returned when models is null or has no child nodes, never an empty list.
            // Callers must test for null before reading Items.
            CustomListDataContract<TSAEventUpdateDataContract> retValue = null;
            if (models != null
                && models.HasChildNodes)
            {
                retValue = new CustomListDataContract<TSAEventUpdateDataContract>();
                retValue.Items = new CustomList<TSAEventUpdateDataContract>();
                foreach (TSAEventModelValueNode valueItem in models.ChildNodes)
                {
                    // Each child goes through the single-item overload. A child whose Value is
                    // null adds a null entry to Items, so Items always has the same count and
                    // order as ChildNodes.
                    retValue.Items.Add(TransformToUpdate(valueItem.Value));
                }
            }

            return retValue;
        }
        #endregion


        #region TransformToCreate(TSAEventModel model)...

        /// <summary>
        /// Transormation from model to create data contract
        /// TSAEvent object.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static TSAEventCreateDataContract TransformToCreate(TSAEventModel model)
        {
            // Stays null when model is null. Otherwise only the fields checked below are filled.
            TSAEventCreateDataContract createDataContract = null;
            if (model != null)
            {
                createDataContract = new TSAEventCreateDataContract();
                if (model != null)
                {
                    // The mapping matches TransformToUpdate field for field, except that
                    // VersionNumber is not copied.
                    createDataContract.InternalUID = model.InternalUID;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    createDataContract.Description = model.Description.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    createDataContract.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    createDataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
            }
            return createDataContract;
        }
        #endregion

        #region TransformToCreate(NodeBase<TSAEventModelValueNode> models)...

        /// <summary>
        /// Transformation from model collection to create
        /// TSAEvent object data contract collection.
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<TSAEventCreateDataContract> TransformToCreate(NodeBase<TSAEventModelValueNode> models)
        {
            // Null when models is null or has no children. Like the update list, a child with a
            // null Value yields a null item.
            CustomListDataContract<TSAEventCreateDataContract> retValue = null;
            if (models != null
                && models.HasChildNodes)
            {
                retValue = new CustomListDataContract<TSAEventCreateDataContract>();
                retValue.Items = new CustomList<TSAEventCreateDataContract>();
                foreach (TSAEventModelValueNode valueItem in models.ChildNodes)
                {
                    retValue.Items.Add(TransformToCreate(valueItem.Value));
                }
            }

            return retValue;
        }
        #endregion

        #region Transform(TSAEventModel model, TSAEventDataContract dc)...

        /// <summary>
        /// Transform data contract into model.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static TSAEventModel Transform(TSAEventModel model, TSAEventDataContract dc)
        {
            // When dc is null, nothing is created or changed and model is returned exactly as
            // passed, which may be null.
            if (dc != null)
            {
                // A model supplied by the caller is updated in place. The list overloads rely on
                // this to refresh models that are already in the tree.
                if (model == null)
                {
                    model = new TSAEventModel();
                }
                model.InternalUID = dc.InternalUID;
                // The wrapper properties are dereferenced without checks, so a passed model must
                // already have Id, Description and UniqueIdentifier set. Copying Value into
                // OriginalValue right after each assignment makes the two agree once the contract
                // is loaded.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // Only this overload passes the model and contract to
                // ModelAdapterHelper.FillModelAudit. The update and create overloads skip that
                // call.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        #endregion

        #region Transform(NodeBase<TSAEventModelValueNode> list, CustomListDataContract<TSAEventDataContract> dcs)...
        /// <summary>
        /// Transformation for list of TSAEvent
        /// </summary>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<TSAEventModelValueNode> Transform(NodeBase<TSAEventModelValueNode> list, CustomListDataContract<TSAEventDataContract> dcs)
        {
            // If dcs is null or empty, list is returned untouched, and that is still null when the
            // caller passed null.
            if (dcs != null
                && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TSAEventModelValueNode>();
                }
                // The paging flag is overwritten from the contract list on every call, even when
                // list already held children.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Maps InternalUID to each model already in the tree so every incoming contract
                // can find its match. For example, if the tree holds A and dcs holds A, B, B: A is
                // refreshed in place, the first B is appended and registered, and the second B
                // refreshes that new model. The result is two children, not three.
                Dictionary<Guid, TSAEventModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                TSAEventModel model = null;
                foreach (TSAEventDataContract element in dcs.Items)
                {
                    if (!dictionary.ContainsKey(element.InternalUID))
                    {
                        // New models are appended after any existing children, in the order they
                        // appear in dcs.
                        model = Transform(null, element);
                        list.AddChildNode(new TSAEventModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID updates this model instead of adding a second node.
                        dictionary.Add(element.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed, because the matched model is changed in
                        // place and its node stays where it was.
                        Transform(dictionary[element.InternalUID], element);
                    }
                }
            }
            return list;
        }
        #endregion

        #region Transform(TSAEventModel model, TSAEventUpdateDataContract dc)...

        /// <summary>
        /// Transform data contract into model.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static TSAEventModel Transform(TSAEventModel model, TSAEventUpdateDataContract dc)
        {
            // Same rules as the plain-contract overload: a null dc returns model unchanged, and a
            // null model is replaced by a new one.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TSAEventModel();
                }
                // Compared with the plain-contract overload, this one also loads VersionNumber but
                // does not call FillModelAudit.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // VersionNumber is the one field this overload sets beyond the create overload.
                // Its OriginalValue is synchronized the same way as the other fields.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        #endregion

        #region Transform(NodeBase<TSAEventModelValueNode> list, CustomListDataContract<TSAEventUpdateDataContract> dcs)...
        /// <summary>
        /// Transformation for list of TSAEvent
        /// </summary>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<TSAEventModelValueNode> Transform(NodeBase<TSAEventModelValueNode> list, CustomListDataContract<TSAEventUpdateDataContract> dcs)
        {
            // Null or empty dcs returns list unchanged. Otherwise existing models are matched by
            // InternalUID exactly as in the plain-contract list overload.
            if (dcs != null
                && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TSAEventModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // A contract whose InternalUID matches an existing child refreshes it, including
                // its VersionNumber, through the update overload.
                Dictionary<Guid, TSAEventModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                TSAEventModel model = null;
                foreach (TSAEventUpdateDataContract element in dcs.Items)
                {
                    if (!dictionary.ContainsKey(element.InternalUID))
                    {
                        model = Transform(null, element);
                        list.AddChildNode(new TSAEventModelValueNode(model));
                        dictionary.Add(element.InternalUID, model);
                    }
                    else
                    {
                        Transform(dictionary[element.InternalUID], element);
                    }
                }
            }
            return list;
        }
        #endregion


        #region Transform(TSAEventModel model, TSAEventCreateDataContract dc)...

        /// <summary>
        /// Transform data contract into model.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static TSAEventModel Transform(TSAEventModel model, TSAEventCreateDataContract dc)
        {
            // A null dc returns model unchanged. A null model is replaced by a new instance before
            // the fields are set.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TSAEventModel();
                }
                // Only InternalUID, Id, Description and UniqueIdentifier are loaded here. There is
                // no VersionNumber and no audit call.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
            }
            return model;
        }
        #endregion

        #region Transform(NodeBase<TSAEventModelValueNode> list, CustomListDataContract<TSAEventCreateDataContract> dcs)...
        /// <summary>
        /// Transformation for list of TSAEvent
        /// </summary>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<TSAEventModelValueNode> Transform(NodeBase<TSAEventModelValueNode> list, CustomListDataContract<TSAEventCreateDataContract> dcs)
        {
            // Null or empty dcs returns list unchanged, so a null list stays null.
            if (dcs != null
                && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TSAEventModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Matching by InternalUID lets create contracts refresh models already in the
                // tree. Only unmatched contracts add new nodes.
                Dictionary<Guid, TSAEventModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                TSAEventModel model = null;
                foreach (TSAEventCreateDataContract element in dcs.Items)
                {
                    if (!dictionary.ContainsKey(element.InternalUID))
                    {
                        model = Transform(null, element);
                        list.AddChildNode(new TSAEventModelValueNode(model));
                        dictionary.Add(element.InternalUID, model);
                    }
                    else
                    {
                        Transform(dictionary[element.InternalUID], element);
                    }
                }
            }
            return list;
        }
        #endregion

        #region Transform(ProcedureReplyTimestampBalanceObjectModel model)...

        /// <summary>
        /// Transormation from model to data contract
        /// ProcedureReplyTimestampBalanceObject object.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static ProcedureReplyTimestampBalanceObjectDataContract Transform(ProcedureReplyTimestampBalanceObjectModel model)
        {
            // Stays null when model is null. Otherwise fields are filled only where the model's
            // wrapper holds a value.
            ProcedureReplyTimestampBalanceObjectDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new ProcedureReplyTimestampBalanceObjectDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.NumberOfReplies != null && model.NumberOfReplies.HasValue)
                {
                    // NumberOfReplies is unwrapped twice, like Id, before it is stored in the
                    // contract.
                    dataContract.NumberOfReplies = model.NumberOfReplies.Value.Value;
                }
                if (model.OpportunityDossierUniqueIdentifier != null && model.OpportunityDossierUniqueIdentifier.HasValue)
                {
                    dataContract.OpportunityDossierUniqueIdentifier = model.OpportunityDossierUniqueIdentifier.Value;
                }
                // Each string collection becomes a new CustomListDataContract<string> whose Items
                // come from ToValueList. A missing or valueless wrapper leaves the contract
                // property at its default, not an empty list.
                if (model.UniqueIdentifiers != null && model.UniqueIdentifiers.HasValue)
                {
                    dataContract.UniqueIdentifiers = new CustomListDataContract<string>();
                    dataContract.UniqueIdentifiers.Items = model.UniqueIdentifiers.ToValueList();
                }
                if (model.TSAEvents != null && model.TSAEvents.HasValue)
                {
                    dataContract.TSAEvents = new CustomListDataContract<string>();
                    dataContract.TSAEvents.Items = model.TSAEvents.ToValueList();
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                // Audit data is filled last, with the contract passed first and the model second.
                // This is the reverse of the argument order used with FillModelAudit in the TSA
                // event overload.
                ModelHelper.FillAuditData(dataContract, model);
            }
            return dataContract;
        }
        #endregion

        #region Transform(NodeBase<ProcedureReplyTimestampBalanceObjectModelValueNode> models)...

        /// <summary>
        /// Transformation from model collection to
        /// ProcedureReplyTimestampBalanceObject object data contract collection.
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<ProcedureReplyTimestampBalanceObjectDataContract> Transform(NodeBase<ProcedureReplyTimestampBalanceObjectModelValueNode> models)
        {
            // Null is returned when models is null or has no child nodes. Callers cannot rely on
            // getting an empty list.
            CustomListDataContract<ProcedureReplyTimestampBalanceObjectDataContract> retValue = null;
            if (models != null
                && models.HasChildNodes)
            {
                retValue = new CustomListDataContract<ProcedureReplyTimestampBalanceObjectDataContract>();
                retValue.Items = new CustomList<ProcedureReplyTimestampBalanceObjectDataContract>();
                foreach (ProcedureReplyTimestampBalanceObjectModelValueNode valueItem in models.ChildNodes)
                {
                    // Each child goes through the single-item overload. A null Value adds a null
                    // item, keeping Items aligned with ChildNodes.
                    retValue.Items.Add(Transform(valueItem.Value));
                }
            }

            return retValue;
        }
        #endregion

        #endregion
    }
    #endregion
}
