/*
 * Converts between user-access service data contracts and MVC models in both directions. The
 * contract-to-model overloads fill an existing UserAccessModel, or create one, and set each
 * field's Value and OriginalValue together so both match after loading. The list overloads merge a
 * page of contracts into a tree node, keyed by InternalUID: they add child nodes for unseen ids
 * and update existing models in place through the single-item overloads. The certificate overloads
 * go the other way, building contracts from models and their child nodes.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Mvc.Community.Common.Models;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System.Linq;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;


    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Merges dc into model and returns model, creating it when null; a null dc returns model
        /// untouched, possibly null. Reference and nullable fields are copied only when dc carries
        /// them, so a partial contract leaves the model's earlier values in place. The bare blocks
        /// (Id, IsConfirmed, AccessType, ActivationState, UserId, VersionNumber) copy on every
        /// call. The method expects the model's field wrappers to be non-null.
        /// </summary>
        public static UserAccessModel Transform(UserAccessModel model, UserAccessUpdateDataContract dc)
        {
            if (dc != null) {
                if (model == null) { model = new UserAccessModel(); }
                model.InternalUID = dc.InternalUID;
                {
                    // No presence check here, so whatever dc.Id holds, even a default, replaces
                    // the model value.
                    model.Id.Value = dc.Id;
                    // OriginalValue is read back from Value after the assignment, so the two
                    // always hold the same value once loaded.
                    model.Id.OriginalValue = model.Id.Value;
                }
                if (dc.UserName != null) {
                    model.UserName.Value = dc.UserName;
                    model.UserName.OriginalValue = model.UserName.Value;
                }
                if (dc.Password != null) {
                    model.Password.Value = dc.Password;
                    model.Password.OriginalValue = model.Password.Value;
                }
                if (dc.CertificateId.HasValue) {
                    model.CertificateId.Value = dc.CertificateId;
                    model.CertificateId.OriginalValue = model.CertificateId.Value;
                }
                {
                    model.IsConfirmed.Value = dc.IsConfirmed;
                    model.IsConfirmed.OriginalValue = model.IsConfirmed.Value;
                }
                if (dc.Contact != null) {
                    // The current contact value is handed to the common adapter to fill, and
                    // whatever it returns becomes both Value and OriginalValue.
                    model.Contact.Value = CommonModelsAdapter.Transform(model.Contact.Value, dc.Contact);
                    model.Contact.OriginalValue = model.Contact.Value;
                }
                if (dc.PasswordDate.HasValue) {
                    model.PasswordDate.Value = dc.PasswordDate;
                    model.PasswordDate.OriginalValue = model.PasswordDate.Value;
                }
                if (dc.StartDate.HasValue) {
                    model.StartDate.Value = dc.StartDate;
                    model.StartDate.OriginalValue = model.StartDate.Value;
                }
                if (dc.EndDate.HasValue) {
                    model.EndDate.Value = dc.EndDate;
                    model.EndDate.OriginalValue = model.EndDate.Value;
                }
                if (dc.ConfirmationGuid != null) {
                    model.ConfirmationGuid.Value = dc.ConfirmationGuid;
                    model.ConfirmationGuid.OriginalValue = model.ConfirmationGuid.Value;
                }
                if (dc.DelegatedUserId != null) {
                    model.DelegatedUserId.Value = dc.DelegatedUserId;
                    model.DelegatedUserId.OriginalValue = model.DelegatedUserId.Value;
                }
                {
                    model.AccessType.Value = dc.AccessType;
                    model.AccessType.OriginalValue = model.AccessType.Value;
                }
                if (dc.LimitFailedLoginAttempts.HasValue) {
                    model.LimitFailedLoginAttempts.Value = dc.LimitFailedLoginAttempts;
                    model.LimitFailedLoginAttempts.OriginalValue = model.LimitFailedLoginAttempts.Value;
                }
                if (dc.FailedLoginAttempts.HasValue) {
                    model.FailedLoginAttempts.Value = dc.FailedLoginAttempts;
                    model.FailedLoginAttempts.OriginalValue = model.FailedLoginAttempts.Value;
                }
                if (dc.RecoveryAttempts.HasValue) {
                    model.RecoveryAttempts.Value = dc.RecoveryAttempts;
                    model.RecoveryAttempts.OriginalValue = model.RecoveryAttempts.Value;
                }
                if (dc.RecoveryBlockedDate.HasValue) {
                    model.RecoveryBlockedDate.Value = dc.RecoveryBlockedDate;
                    model.RecoveryBlockedDate.OriginalValue = model.RecoveryBlockedDate.Value;
                }
                {
                    model.ActivationState.Value = dc.ActivationState;
                    model.ActivationState.OriginalValue = model.ActivationState.Value;
                }
                if (dc.Code != null) {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                {
                    model.UserId.Value = dc.UserId;
                    model.UserId.OriginalValue = model.UserId.Value;
                }
                {
                    // VersionNumber is copied on every call, like the other bare blocks.
                    model.VersionNumber.Value = dc.VersionNumber;
                    model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// A narrower merge for the code and user-name group, which touches only InternalUID, Code
        /// and UserName. Other fields of an existing model keep their values, and a null dc returns
        /// model unchanged.
        /// </summary>
        public static UserAccessModel Transform(UserAccessModel model, UserAccessReferencedUserAccessByCodeAttrGroupDataContract dc)
        {
            if (dc != null) {
                if (model == null) { model = new UserAccessModel(); }
                model.InternalUID = dc.InternalUID;
                if (dc.Code != null) {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                if (dc.UserName != null) {
                    model.UserName.Value = dc.UserName;
                    model.UserName.OriginalValue = model.UserName.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Builds a certificate contract from a model and returns null for a null model. A field is
        /// copied only when its wrapper exists and HasValue is set; otherwise the contract keeps
        /// its default.
        /// </summary>
        public static CertificateDataContract Transform(CertificateModel model)
        {
            CertificateDataContract dc = null;
            if (model != null) {
                dc = new CertificateDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                if (model.DestinationDirectory != null && model.DestinationDirectory.HasValue) { dc.DestinationDirectory = model.DestinationDirectory.Value; }
                if (model.Password != null && model.Password.HasValue) { dc.Password = model.Password.Value; }
                if (model.BinaryData != null && model.BinaryData.HasValue) { dc.BinaryData = model.BinaryData.Value; }
                if (model.ThumbPrint != null && model.ThumbPrint.HasValue) { dc.ThumbPrint = model.ThumbPrint.Value; }
                // The wrapper's Value is itself nullable, so a second .Value unwraps it into the
                // contract's Id.
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                // Audit data is filled by ModelHelper after the field copies, from the same model.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }


        #region AGGREGATION METHODS
        #region UserAccessModelValueNode
        /// <summary>
        /// Merges a page of contracts into list. When dcs is null or empty, the method returns list
        /// as given, possibly null, and HasMoreChildNodes is left unchanged.
        /// </summary>
        public static NodeBase<UserAccessModelValueNode> Transform(NodeBase<UserAccessModelValueNode> list, CustomListDataContract<UserAccessUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) { list = new NodeBase<UserAccessModelValueNode>(); }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // This index of existing children by InternalUID lets each incoming contract be
                // matched in one lookup. ToDictionary throws if two existing children share an
                // InternalUID.
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                UserAccessModel model;
                foreach (UserAccessUpdateDataContract dc in dcs.Items) {
                    // Example: list holds A and the page holds A and B. A is updated in place, and
                    // B gets a new model appended as a new child node.
                    if (!existingModels.ContainsKey(dc.InternalUID)) {
                        model = Transform((UserAccessModel) null, dc);
                        list.AddChildNode(new UserAccessModelValueNode(model));
                        // The new model is registered in the index so that a repeated InternalUID
                        // later in the same page updates it rather than adding a second node.
                        existingModels.Add(dc.InternalUID, model);
                        continue;
                    }
                    // The return value is ignored because, with a non-null model, the single-item
                    // overload mutates and returns that same instance.
                    Transform(existingModels[dc.InternalUID], dc);
                }
            }
            return list;
        }
        #endregion

        #region UserAccessModelValueNode
        /// <summary>
        /// Uses the same merge-by-InternalUID pattern with the code and user-name contracts, so
        /// only those three fields change on matched models.
        /// </summary>
        public static NodeBase<UserAccessModelValueNode> Transform(NodeBase<UserAccessModelValueNode> list, CustomListDataContract<UserAccessReferencedUserAccessByCodeAttrGroupDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) { list = new NodeBase<UserAccessModelValueNode>(); }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                UserAccessModel model;
                foreach (UserAccessReferencedUserAccessByCodeAttrGroupDataContract dc in dcs.Items) {
                    if (!existingModels.ContainsKey(dc.InternalUID)) {
                        model = Transform((UserAccessModel) null, dc);
                        list.AddChildNode(new UserAccessModelValueNode(model));
                        existingModels.Add(dc.InternalUID, model);
                        continue;
                    }
                    Transform(existingModels[dc.InternalUID], dc);
                }
            }
            return list;
        }
        #endregion

        #region CertificateModelValueNode
        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise
        /// each child's Value goes through the certificate overload in child order, so a null Value
        /// adds a null item.
        /// </summary>
        public static CustomListDataContract<CertificateDataContract> Transform(NodeBase<CertificateModelValueNode> models)
        {
            CustomListDataContract<CertificateDataContract> dcs = null;
            if (models != null && models.HasChildNodes) {
                dcs = new CustomListDataContract<CertificateDataContract>();
                dcs.Items = new CustomList<CertificateDataContract>();
                foreach (CertificateModelValueNode child in models.ChildNodes) {
                    dcs.Items.Add(Transform(child.Value));
                }
            }
            return dcs;
        }
        #endregion
        #endregion
    }
}
