/*
 * Converts between the Users MVC models and the service data contracts for email-based user
 * queries and password recovery. In the model-to-contract direction, Transform, TransformToCreate
 * and TransformToUpdate copy only the model fields whose wrapper exists and holds a value, and
 * their list forms map child nodes one by one in order. In the contract-to-model direction, a
 * given model is filled or a new one is created, and each copied value is stored as both Value and
 * OriginalValue. The list merges index the nodes already present by InternalUID, update matching
 * models in place, append a node for each unseen contract, and copy HasMoreEntities into
 * HasMoreChildNodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {

        #region GetUsersByEmailQueryParameters

        /// <summary>
        /// Merges one contract into a model and returns it. A null contract returns the model
        /// untouched, which may itself be null. Each nullable contract field is copied only when
        /// non-null, so a null in the contract keeps whatever Value and OriginalValue the model
        /// already had.
        /// </summary>
        public static GetUsersByEmailQueryParametersModel Transform(GetUsersByEmailQueryParametersModel model, GetUsersByEmailQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                // Two statements share this line: the if only guards creating the model, while
                // InternalUID is overwritten in every case where the contract is non-null.
                if (model == null) model = new GetUsersByEmailQueryParametersModel(); model.InternalUID = dc.InternalUID;
                if (dc.InvitedEmail != null) { model.InvitedEmail.Value = dc.InvitedEmail; model.InvitedEmail.OriginalValue = model.InvitedEmail.Value; }
                if (dc.StartIdx != null) { model.StartIdx.Value = dc.StartIdx; model.StartIdx.OriginalValue = model.StartIdx.Value; }
                if (dc.EndIdx != null) { model.EndIdx.Value = dc.EndIdx; model.EndIdx.OriginalValue = model.EndIdx.Value; }
                if (dc.OrderParam != null) { model.OrderParam.Value = dc.OrderParam; model.OrderParam.OriginalValue = model.OrderParam.Value; }
            }
            return model;
        }

        /// <summary>
        /// Merges a batch of contracts into a tree node. A null or empty batch returns the node as
        /// passed, possibly null, and leaves HasMoreChildNodes unchanged. Example: the node holds A
        /// and B and the batch holds B and C; B's model is updated in place, C is appended, and A
        /// is kept, giving A, B, C.
        /// </summary>
        public static NodeBase<GetUsersByEmailQueryParametersModelValueNode> Transform(NodeBase<GetUsersByEmailQueryParametersModelValueNode> list, CustomListDataContract<GetUsersByEmailQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<GetUsersByEmailQueryParametersModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if the existing node already holds two children with the
                // same InternalUID, so the node must be unique by that key before the merge.
                Dictionary<Guid, GetUsersByEmailQueryParametersModel> internalUIDSet = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetUsersByEmailQueryParametersModel newModel;
                foreach (GetUsersByEmailQueryParametersDataContract item in dcs.Items)
                {
                    if (!internalUIDSet.ContainsKey(item.InternalUID))
                    {
                        newModel = Transform(null, item);
                        list.AddChildNode(new GetUsersByEmailQueryParametersModelValueNode(newModel));
                        // Registering the new model makes a later contract with the same
                        // InternalUID in this batch merge into it instead of adding a second node.
                        internalUIDSet.Add(item.InternalUID, newModel);
                    }
                    else
                    {
                        Transform(internalUIDSet[item.InternalUID], item);
                    }
                }
            }
            return list;
        }

        #endregion

        #region PasswordRecovery

        /// <summary>
        /// Builds the full contract from a model, returning null for a null model. A field whose
        /// wrapper is null or has no value is skipped and keeps the contract's default. Only this
        /// conversion calls FillAuditData; the create and update conversions do not.
        /// </summary>
        public static PasswordRecoveryDataContract Transform(PasswordRecoveryModel model)
        {
            PasswordRecoveryDataContract dc = null;
            if (model != null)
            {
                dc = new PasswordRecoveryDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                // The first .Value reads the wrapper's content and the second unwraps that
                // nullable into the contract's non-nullable field.
                if (model.RecoveryType != null && model.RecoveryType.HasValue ) dc.RecoveryType = model.RecoveryType.Value.Value;
				if (model.Id != null && model.Id.HasValue ) dc.Id = model.Id.Value.Value;
                
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// A null node or one without children yields null rather than an empty list. Otherwise the
        /// items follow the child order, one per child, and HasMoreEntities is not set.
        /// </summary>
        public static CustomListDataContract<PasswordRecoveryDataContract> Transform(NodeBase<PasswordRecoveryModelValueNode> models)
        {
            CustomListDataContract<PasswordRecoveryDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PasswordRecoveryDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PasswordRecoveryDataContract>();
                foreach (PasswordRecoveryModelValueNode item in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(item.Value));
                }
            }
            return dcs;
        }


        /// <summary>
        /// Same field mapping as the full contract conversion, but no audit data is filled in.
        /// </summary>
        public static PasswordRecoveryCreateDataContract TransformToCreate(PasswordRecoveryModel model)
        {
            PasswordRecoveryCreateDataContract dc = null;
            if (model != null)
            {
                dc = new PasswordRecoveryCreateDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.RecoveryType != null && model.RecoveryType.HasValue ) dc.RecoveryType = model.RecoveryType.Value.Value;
				if (model.Id != null && model.Id.HasValue ) dc.Id = model.Id.Value.Value;
                
            }
            return dc;
        }

        /// <summary>
        /// Same null and empty rules as the full-contract list conversion: null instead of an empty
        /// list, one item per child in order.
        /// </summary>
        public static CustomListDataContract<PasswordRecoveryCreateDataContract> TransformToCreate(NodeBase<PasswordRecoveryModelValueNode> models)
        {
            CustomListDataContract<PasswordRecoveryCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PasswordRecoveryCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PasswordRecoveryCreateDataContract>();
                foreach (PasswordRecoveryModelValueNode item in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(item.Value));
                }
            }
            return dcs;
        }


        /// <summary>
        /// The update contract also carries VersionNumber. When the model has no version value, the
        /// contract's default version is sent.
        /// </summary>
        public static PasswordRecoveryUpdateDataContract TransformToUpdate(PasswordRecoveryModel model)
        {
            PasswordRecoveryUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new PasswordRecoveryUpdateDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.RecoveryType != null && model.RecoveryType.HasValue ) dc.RecoveryType = model.RecoveryType.Value.Value;
				if (model.Id != null && model.Id.HasValue ) dc.Id = model.Id.Value.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue ) dc.VersionNumber = model.VersionNumber.Value.Value;
                
            }
            return dc;
        }

        /// <summary>
        /// Maps each child through TransformToUpdate, so every item carries the model's
        /// VersionNumber when it has one.
        /// </summary>
        public static CustomListDataContract<PasswordRecoveryUpdateDataContract> TransformToUpdate(NodeBase<PasswordRecoveryModelValueNode> models)
        {
            CustomListDataContract<PasswordRecoveryUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PasswordRecoveryUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PasswordRecoveryUpdateDataContract>();
                foreach (PasswordRecoveryModelValueNode item in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(item.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Unlike the query-parameter merge, Id and RecoveryType are copied unconditionally,
        /// because the contract fields are non-nullable. They are wrapped into nullables for the
        /// model. FillModelAudit then copies the audit data back onto the model.
        /// </summary>
        public static PasswordRecoveryModel Transform(PasswordRecoveryModel model, PasswordRecoveryDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new PasswordRecoveryModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = new long?(dc.Id);
                model.Id.OriginalValue = model.Id.Value;
                model.RecoveryType.Value = new PasswordRecoveryTypeDataContract?(dc.RecoveryType);
                model.RecoveryType.OriginalValue = model.RecoveryType.Value;
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Same merge rules as the query-parameter list: keyed by InternalUID, in-place updates for
        /// known models, appended nodes for new ones, and an unchanged return for a null or empty
        /// batch.
        /// </summary>
        public static NodeBase<PasswordRecoveryModelValueNode> Transform(NodeBase<PasswordRecoveryModelValueNode> list, CustomListDataContract<PasswordRecoveryDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<PasswordRecoveryModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, PasswordRecoveryModel> internalUIDSet = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                PasswordRecoveryModel newModel;
                foreach (PasswordRecoveryDataContract item in dcs.Items)
                {
                    if (!internalUIDSet.ContainsKey(item.InternalUID))
                    {
                        newModel = Transform(null, item);
                        list.AddChildNode(new PasswordRecoveryModelValueNode(newModel));
                        internalUIDSet.Add(item.InternalUID, newModel);
                    }
                    else
                    {
                        Transform(internalUIDSet[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Fills a model from a create contract. No audit data is copied, because this path does
        /// not call FillModelAudit.
        /// </summary>
        public static PasswordRecoveryModel Transform(PasswordRecoveryModel model, PasswordRecoveryCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new PasswordRecoveryModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = new long?(dc.Id);
                model.Id.OriginalValue = model.Id.Value;
                model.RecoveryType.Value = new PasswordRecoveryTypeDataContract?(dc.RecoveryType);
                model.RecoveryType.OriginalValue = model.RecoveryType.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges create contracts by InternalUID in the same way as the full-contract list merge.
        /// </summary>
        public static NodeBase<PasswordRecoveryModelValueNode> Transform(NodeBase<PasswordRecoveryModelValueNode> list, CustomListDataContract<PasswordRecoveryCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<PasswordRecoveryModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, PasswordRecoveryModel> internalUIDSet = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                PasswordRecoveryModel newModel;
                foreach (PasswordRecoveryCreateDataContract item in dcs.Items)
                {
                    if (!internalUIDSet.ContainsKey(item.InternalUID))
                    {
                        newModel = Transform(null, item);
                        list.AddChildNode(new PasswordRecoveryModelValueNode(newModel));
                        internalUIDSet.Add(item.InternalUID, newModel);
                    }
                    else
                    {
                        Transform(internalUIDSet[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Fills a model from an update contract, adding VersionNumber to the fields copied from
        /// the create contract. No audit data is copied.
        /// </summary>
        public static PasswordRecoveryModel Transform(PasswordRecoveryModel model, PasswordRecoveryUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new PasswordRecoveryModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = new long?(dc.Id);
                model.Id.OriginalValue = model.Id.Value;
                model.RecoveryType.Value = new PasswordRecoveryTypeDataContract?(dc.RecoveryType);
                model.RecoveryType.OriginalValue = model.RecoveryType.Value;
                // Keeping the returned version on the model lets a later TransformToUpdate send
                // the same VersionNumber back to the service.
                model.VersionNumber.Value = new int?(dc.VersionNumber);
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        #endregion
    }
}
