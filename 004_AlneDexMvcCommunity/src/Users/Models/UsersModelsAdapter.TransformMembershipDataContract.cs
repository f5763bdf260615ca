/*
 * Copies membership data contracts from the service layer into MVC MembershipModel objects, either
 * building a new model or refreshing one passed in. Each copied field is written to both Value and
 * OriginalValue, so the model starts out matching what the service sent. The three id collections
 * are converted through SOAAdapter and then marked as saved. The list overloads merge a page of
 * contracts into a tree node by InternalUID, updating existing children in place through the
 * single-item overloads and appending new ones. Read and create contracts have parallel overloads,
 * and only the read one copies audit data.
 */
namespace AlneDex.Mvc.Community.Users.Models {
    using AlneDex.Services.Community.Contracts.Users;
    using AlneDex.Services.Community.Contracts.Users.Generated;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    
    
    public static partial class UsersModelsAdapter {

        /// <summary>
        /// A null dc returns model as given, which may itself be null; otherwise a missing model is
        /// created, so callers should use the return value rather than rely on their argument.
        /// </summary>
        public static MembershipModel Transform(MembershipModel model, AlneDex.Services.Community.Contracts.Users.MembershipDataContract dc) {
            if ((dc != null)) {
                if ((model == null)) {
                    model = new MembershipModel();
                }
                // InternalUID is the key the list overloads use to match contracts to existing
                // children, so it is always overwritten from the contract.
                model.InternalUID = dc.InternalUID;
                // Id, State and AdministrativeUser are wrapped in nullables and copied
                // unconditionally, so every refresh overwrites them; copying the same value into
                // OriginalValue makes the field read as unchanged.
                model.Id.Value = new System.Nullable<long>(dc.Id);
                model.Id.OriginalValue = model.Id.Value;
                model.State.Value = new System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract>(dc.State);
                model.State.OriginalValue = model.State.Value;
                model.AdministrativeUser.Value = new System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.AdministrativeModesDataContract>(dc.AdministrativeUser);
                model.AdministrativeUser.OriginalValue = model.AdministrativeUser.Value;
                // CAT, the three collections, CompanyId and UserId are copied only when the
                // contract carries a value; a null in the contract leaves the existing model's
                // value in place, so a refresh cannot clear these fields.
                if ((dc.CAT != null)) {
                    model.CAT.Value = dc.CAT;
                    model.CAT.OriginalValue = model.CAT.Value;
                }
                if ((dc.PortalsIds != null)) {
                    model.PortalsIds.Value = Fenlalio.CommonLibrary.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.PortalsIds);
                    model.PortalsIds.OriginalValue = model.PortalsIds.Value;
                    // Marking is done after both Value and OriginalValue are assigned, in the same
                    // order for marketplaces and companies below.
                    model.PortalsIds.MarkAsSaved();
                }
                if ((dc.MarketplacesIds != null)) {
                    model.MarketplacesIds.Value = Fenlalio.CommonLibrary.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.MarketplacesIds);
                    model.MarketplacesIds.OriginalValue = model.MarketplacesIds.Value;
                    model.MarketplacesIds.MarkAsSaved();
                }
                if ((dc.CompaniesIds != null)) {
                    model.CompaniesIds.Value = Fenlalio.CommonLibrary.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.CompaniesIds);
                    model.CompaniesIds.OriginalValue = model.CompaniesIds.Value;
                    model.CompaniesIds.MarkAsSaved();
                }
                // The local copy is only used for the HasValue test; the assignment reads
                // dc.CompanyId again.
                System.Nullable<long> dcCompanyIdValue = dc.CompanyId;
                if (dcCompanyIdValue.HasValue) {
                    model.CompanyId.Value = dc.CompanyId;
                    model.CompanyId.OriginalValue = model.CompanyId.Value;
                }
                if (dc.UserId.HasValue) {
                    model.UserId.Value = dc.UserId;
                    model.UserId.OriginalValue = model.UserId.Value;
                }
                // Audit fields are filled from the read contract here; the create-contract
                // overload has no matching call.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        
        /// <summary>
        /// A null or empty dcs returns list untouched, possibly null, and leaves HasMoreChildNodes
        /// unchanged.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MembershipModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MembershipModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.MembershipDataContract> dcs) {
            if (((dcs != null) 
                        && (dcs.Count > 0))) {
                if ((list == null)) {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MembershipModelValueNode>();
                }
                // The paging flag is taken from the incoming page and replaces any earlier value,
                // even when the list already held children.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index is built from the children already present; ToDictionary throws if two
                // existing children share an InternalUID.
                Dictionary<Guid, MembershipModel> models = list.ToDictionary<MembershipModelValueNode, Guid, MembershipModel>(o => o.Value.InternalUID, o => o.Value);
                MembershipModel item;
                foreach (MembershipDataContract dtoItem in dcs.Items) {
                    // Example: list holds A and dcs is [A, B, B]; A is refreshed in place, B is
                    // added once, and the second B refreshes the model just added.
                    if ((models.ContainsKey(dtoItem.InternalUID) == false)) {
                        item = Transform((MembershipModel)null, dtoItem);
                        list.AddChildNode(new MembershipModelValueNode(item));
                        // Registering the new model here is what keeps a repeated InternalUID
                        // within the same page from producing a second child node.
                        models.Add(dtoItem.InternalUID, item);
                    }
                    else {
                        // The single-item overload mutates the existing model, so its return value
                        // is not needed.
                        Transform(models[dtoItem.InternalUID], dtoItem);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Follows the same field rules as the read-contract overload, including the null checks
        /// that keep existing values, but does not copy audit data.
        /// </summary>
        public static MembershipModel Transform(MembershipModel model, AlneDex.Services.Community.Contracts.Users.MembershipCreateDataContract dc) {
            if ((dc != null)) {
                if ((model == null)) {
                    model = new MembershipModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = new System.Nullable<long>(dc.Id);
                model.Id.OriginalValue = model.Id.Value;
                model.State.Value = new System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract>(dc.State);
                model.State.OriginalValue = model.State.Value;
                model.AdministrativeUser.Value = new System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.AdministrativeModesDataContract>(dc.AdministrativeUser);
                model.AdministrativeUser.OriginalValue = model.AdministrativeUser.Value;
                if ((dc.CAT != null)) {
                    model.CAT.Value = dc.CAT;
                    model.CAT.OriginalValue = model.CAT.Value;
                }
                if ((dc.PortalsIds != null)) {
                    model.PortalsIds.Value = Fenlalio.CommonLibrary.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.PortalsIds);
                    model.PortalsIds.OriginalValue = model.PortalsIds.Value;
                    model.PortalsIds.MarkAsSaved();
                }
                if ((dc.MarketplacesIds != null)) {
                    model.MarketplacesIds.Value = Fenlalio.CommonLibrary.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.MarketplacesIds);
                    model.MarketplacesIds.OriginalValue = model.MarketplacesIds.Value;
                    model.MarketplacesIds.MarkAsSaved();
                }
                if ((dc.CompaniesIds != null)) {
                    model.CompaniesIds.Value = Fenlalio.CommonLibrary.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.CompaniesIds);
                    model.CompaniesIds.OriginalValue = model.CompaniesIds.Value;
                    model.CompaniesIds.MarkAsSaved();
                }
                System.Nullable<long> dcCompanyIdValue = dc.CompanyId;
                if (dcCompanyIdValue.HasValue) {
                    model.CompanyId.Value = dc.CompanyId;
                    model.CompanyId.OriginalValue = model.CompanyId.Value;
                }
                if (dc.UserId.HasValue) {
                    model.UserId.Value = dc.UserId;
                    model.UserId.OriginalValue = model.UserId.Value;
                }
            }
            return model;
        }
        
        /// <summary>
        /// Same merge as the read-contract list overload: empty or null input returns list
        /// unchanged, matching InternalUIDs are refreshed in place, and new ones are appended and
        /// indexed.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MembershipModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MembershipModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.MembershipCreateDataContract> dcs) {
            if (((dcs != null) 
                        && (dcs.Count > 0))) {
                if ((list == null)) {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MembershipModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, MembershipModel> models = list.ToDictionary<MembershipModelValueNode, Guid, MembershipModel>(o => o.Value.InternalUID, o => o.Value);
                MembershipModel item;
                foreach (MembershipCreateDataContract dtoItem in dcs.Items) {
                    if ((models.ContainsKey(dtoItem.InternalUID) == false)) {
                        // The null argument forces the single-item overload to allocate a fresh
                        // model for this contract.
                        item = Transform((MembershipModel)null, dtoItem);
                        list.AddChildNode(new MembershipModelValueNode(item));
                        models.Add(dtoItem.InternalUID, item);
                    }
                    else {
                        // Existing children keep their node and model identity; only the fields
                        // the create contract supplies are overwritten.
                        Transform(models[dtoItem.InternalUID], dtoItem);
                    }
                }
            }
            return list;
        }
    }
}
