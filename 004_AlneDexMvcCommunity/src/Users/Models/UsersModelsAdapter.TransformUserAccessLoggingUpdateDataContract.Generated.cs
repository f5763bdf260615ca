/*
 * Copies user access logging data contracts from the service layer into UserAccessLoggingModel
 * instances, either one record at a time or merged into a tree node list. Two single-record
 * overloads take the update contract (full field set) or the simple view group contract (a
 * subset), setting each field's Value and then its OriginalValue, so both hold the same value. Two
 * collection overloads index the list's existing child nodes by InternalUID, update matching
 * models in place through the single-record overload and append nodes for new ids. All methods are
 * static and share no state beyond the model or list passed in.
 */
#pragma warning disable CS1591
namespace AlneDex.Mvc.Community.Users.Models {
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    /// <summary>
    /// Adapter for transferring data between <see cref="AlneDex.Services.Community.Contracts.Users.Generated.UserAccessLoggingUpdateDataContractGenerated"/> and <see cref="UserAccessLoggingModel"/>.
    /// </summary>
    public static partial class UsersModelsAdapter {
        
        /// <summary>
        /// Transforms one instance into another. Returns <paramref name="model"/> if <paramref name="dc"/> is null.
        /// </summary>
        /// <param name="model">Model to be updated, if null - new instance is created.</param>
        /// <param name="dc">Instance of data contract.</param>
        /// <returns>the transformed model</returns>
        public static UserAccessLoggingModel Transform(UserAccessLoggingModel model, AlneDex.Services.Community.Contracts.Users.UserAccessLoggingUpdateDataContract dc) {
            // A null contract leaves the model untouched, so a null model comes back as null.
            if ((dc != null)) {
                // A passed-in model is updated in place and the same reference is returned, which
                // the collection overloads rely on when they ignore the result.
                if ((model == null)) {
                    model = new UserAccessLoggingModel();
                }
                // InternalUID is a plain property without Value/OriginalValue; the collection
                // overloads use it as the key for matching contracts to existing models.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Reading back from model.Id.Value right after the assignment leaves Value and
                // OriginalValue equal.
                model.Id.OriginalValue = model.Id.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.DisplayName.Value = dc.DisplayName;
                model.DisplayName.OriginalValue = model.DisplayName.Value;
                // Optional reference fields are copied only when non-null, so on an existing model
                // whose Username is "x" a contract with a null Username keeps "x" rather than
                // clearing it.
                if ((dc.Username != null)) {
                    model.Username.Value = dc.Username;
                    model.Username.OriginalValue = model.Username.Value;
                }
                if ((dc.CompanyCode != null)) {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                // CompanyName, unlike Username or CompanyCode, is copied unconditionally and
                // overwrites the model even with null.
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;
                if ((dc.PortalCode != null)) {
                    model.PortalCode.Value = dc.PortalCode;
                    model.PortalCode.OriginalValue = model.PortalCode.Value;
                }
                model.ApplicationName.Value = dc.ApplicationName;
                model.ApplicationName.OriginalValue = model.ApplicationName.Value;
                model.LoginDate.Value = dc.LoginDate;
                model.LoginDate.OriginalValue = model.LoginDate.Value;
                // Nullable fields are guarded by HasValue, so a contract without a LogoutDate
                // keeps whatever the model already held.
                if ((dc.LogoutDate.HasValue == true)) {
                    model.LogoutDate.Value = dc.LogoutDate;
                    model.LogoutDate.OriginalValue = model.LogoutDate.Value;
                }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ResultState.Value = dc.ResultState;
                model.ResultState.OriginalValue = model.ResultState.Value;
                if ((dc.Description != null)) {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if ((dc.BusinessCertificateId.HasValue == true)) {
                    model.BusinessCertificateId.Value = dc.BusinessCertificateId;
                    model.BusinessCertificateId.OriginalValue = model.BusinessCertificateId.Value;
                }
                if ((dc.BusinessCertificateThumbPrint != null)) {
                    model.BusinessCertificateThumbPrint.Value = dc.BusinessCertificateThumbPrint;
                    model.BusinessCertificateThumbPrint.OriginalValue = model.BusinessCertificateThumbPrint.Value;
                }
                if ((dc.IsUserManualLogin.HasValue == true)) {
                    model.IsUserManualLogin.Value = dc.IsUserManualLogin;
                    model.IsUserManualLogin.OriginalValue = model.IsUserManualLogin.Value;
                }
                if ((dc.LoginGUID != null)) {
                    model.LoginGUID.Value = dc.LoginGUID;
                    model.LoginGUID.OriginalValue = model.LoginGUID.Value;
                }
                // VersionNumber is overwritten on every call.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        
        /// <summary>
        /// Transforms collection <paramref name="dcs"/> into target list <paramref name="list"/>. Returns <paramref name="list"/> if <paramref name="dcs"/> is null.
        /// Creates new instances of <see cref="UserAccessLoggingModelValueNode"/> for records that do not exist in <paramref name="list"/>.
        /// </summary>
        /// <param name="list">Target list, <see cref="UserAccessLoggingModelValueNode"/> is created if null.</param>
        /// <param name="dcs">Collection with <see cref="AlneDex.Services.Community.Contracts.Users.UserAccessLoggingUpdateDataContract"/>.</param>
        /// <returns>an instance of node with <see cref="UserAccessLoggingModelValueNode"/> as its content</returns>
        public static NodeBase<UserAccessLoggingModelValueNode> Transform(NodeBase<UserAccessLoggingModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessLoggingUpdateDataContract> dcs) {
            // A null or empty collection returns the list exactly as passed, possibly null, and
            // leaves HasMoreChildNodes unchanged.
            if (((dcs != null) 
                        && (dcs.Count > 0))) {
                if ((list == null)) {
                    list = new NodeBase<UserAccessLoggingModelValueNode>();
                }
                // HasMoreChildNodes mirrors the contract's HasMoreEntities flag.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Every child is cast to UserAccessLoggingModelValueNode; ToDictionary throws if
                // two existing children share an InternalUID.
                System.Collections.Generic.Dictionary<Guid, UserAccessLoggingModel> existingItems = list.ToDictionary(o => ((UserAccessLoggingModelValueNode)o).Value.InternalUID, o => ((UserAccessLoggingModelValueNode)o).Value);
                foreach (AlneDex.Services.Community.Contracts.Users.UserAccessLoggingUpdateDataContract dc in dcs.Items) {
                    if ((existingItems.ContainsKey(dc.InternalUID) == false)) {
                        // Casting null to UserAccessLoggingModel makes overload resolution pick
                        // the single-record update-contract Transform, which then creates the
                        // model.
                        UserAccessLoggingModel newModel = UsersModelsAdapter.Transform(((UserAccessLoggingModel)(null)), dc);
                        list.AddChildNode(new UserAccessLoggingModelValueNode(newModel));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates it: two contracts with one id yield
                        // one node, holding the second contract's values where it supplies them.
                        existingItems.Add(dc.InternalUID, newModel);
                    }
                    else {
                        // The return value is not needed because the existing model is modified in
                        // place.
                        UsersModelsAdapter.Transform(existingItems[dc.InternalUID], dc);
                    }
                }
            }
            // The returned node is the passed list when one was given, otherwise the one created
            // above.
            return list;
        }
        
        /// <summary>
        /// Method for transferring Simple view group data contract to model
        /// </summary>
        /// <param name="model">Empty model that will store results of transformation</param>
        /// <param name="dc">Filled datacontract</param>
        /// <returns>UserAccessLoggingModel with results of transformation</returns>
        public static UserAccessLoggingModel Transform(UserAccessLoggingModel model, AlneDex.Services.Community.Contracts.Users.UserAccessLoggingSimpleViewGroupDataContract dc) {
            // Only Id, LoginDate, LogoutDate, DisplayName, Username, AccessType and CompanyName
            // are copied; on an existing model every other field keeps its previous value.
            if ((dc != null)) {
                if ((model == null)) {
                    model = new UserAccessLoggingModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.LoginDate.Value = dc.LoginDate;
                model.LoginDate.OriginalValue = model.LoginDate.Value;
                // As in the update overload, a missing LogoutDate or null Username leaves the
                // model's current value in place.
                if ((dc.LogoutDate.HasValue == true)) {
                    model.LogoutDate.Value = dc.LogoutDate;
                    model.LogoutDate.OriginalValue = model.LogoutDate.Value;
                }
                model.DisplayName.Value = dc.DisplayName;
                model.DisplayName.OriginalValue = model.DisplayName.Value;
                if ((dc.Username != null)) {
                    model.Username.Value = dc.Username;
                    model.Username.OriginalValue = model.Username.Value;
                }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;
            }
            return model;
        }
        
        /// <summary>
        /// Transforms collection <paramref name="dcs"/> into target list <paramref name="list"/>.
        /// Returns <paramref name="list"/> if <paramref name="dcs"/> is null.
        /// Creates new instances of <see cref="UserAccessLoggingModelValueNode"/> for records that do not exist in <paramref name="list"/>.
        /// </summary>
        /// <param name="list">Target list, <see cref="UserAccessLoggingModelValueNode"/> is created if null.</param>
        /// <param name="dcs">Collection with <see cref="AlneDex.Services.Community.Contracts.Users.UserAccessLoggingSimpleViewGroupDataContract"/>.</param>
        /// <returns>an instance of node with <see cref="UserAccessLoggingModelValueNode"/> as its content</returns>
        public static NodeBase<UserAccessLoggingModelValueNode> Transform(NodeBase<UserAccessLoggingModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessLoggingSimpleViewGroupDataContract> dcs) {
            // Same merge as the update-contract collection overload, except that matched and new
            // records go through the simple view group single-record overload.
            if (((dcs != null) 
                        && (dcs.Count > 0))) {
                if ((list == null)) {
                    list = new NodeBase<UserAccessLoggingModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                System.Collections.Generic.Dictionary<Guid, UserAccessLoggingModel> existingItems = list.ToDictionary(o => ((UserAccessLoggingModelValueNode)o).Value.InternalUID, o => ((UserAccessLoggingModelValueNode)o).Value);
                foreach (AlneDex.Services.Community.Contracts.Users.UserAccessLoggingSimpleViewGroupDataContract dc in dcs.Items) {
                    if ((existingItems.ContainsKey(dc.InternalUID) == false)) {
                        // The static type of dc selects the simple view group overload here, so
                        // new models get only that subset of fields.
                        UserAccessLoggingModel newModel = UsersModelsAdapter.Transform(((UserAccessLoggingModel)(null)), dc);
                        list.AddChildNode(new UserAccessLoggingModelValueNode(newModel));
                        existingItems.Add(dc.InternalUID, newModel);
                    }
                    else {
                        UsersModelsAdapter.Transform(existingItems[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
#pragma warning restore CS1591
