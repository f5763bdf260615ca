/*
 * Converts service data contracts into view-model trees and back, for three query result types and
 * one password recovery update type. Each query result type gets a model-to-contract copy, a
 * node-list-to-contract-list conversion and a contract-onto-model copy. All of them except the
 * phone number result also get a merge of a contract list into an existing node list. The list
 * conversions call the single-item overloads, so single-item behaviour decides what each list
 * holds. All methods are static and keep no shared state, so calls can happen in any order.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        #region Transition view model to resource and back code
        /// <summary>
        /// Merges a page of password recovery contracts into a node list, matching items by
        /// InternalUID. It creates the list if needed, updates matching models in place and appends
        /// new ones. For example, a list holding A merged with contracts A, B, B updates A, then
        /// adds one node for B, then updates that B with the second contract. Nodes whose UID is
        /// absent from the contracts are kept, so nothing is removed.
        /// </summary>
        public static NodeBase<PasswordRecoveryModelValueNode> Transform(NodeBase<PasswordRecoveryModelValueNode> list, CustomListDataContract<PasswordRecoveryUpdateDataContract> dcs)
        {
            // With null or empty contracts the list comes back untouched, possibly still null, and
            // HasMoreChildNodes keeps its previous value.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PasswordRecoveryModelValueNode>();
                }
                // The paging flag is overwritten on every non-empty merge, so it reflects the
                // latest page rather than any earlier one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index is built from the nodes already present. Those nodes must have
                // distinct InternalUIDs, because ToDictionary throws ArgumentException on a
                // duplicate key.
                var itemsHash = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var entityDataContract in dcs.Items)
                {
                    if (!itemsHash.ContainsKey(entityDataContract.InternalUID))
                    {
                        // Passing null makes the single-item overload build a fresh model. Adding
                        // its UID to the index right away means a repeat of the same UID later in
                        // this page updates this model instead of adding a second node.
                        var model = Transform(null, entityDataContract);
                        list.AddChildNode(new PasswordRecoveryModelValueNode(model));
                        itemsHash.Add(entityDataContract.InternalUID, model);
                    }
                    else
                    {
                        // The existing model object is changed in place, so its node in the tree
                        // sees the new values without being replaced.
                        Transform(itemsHash[entityDataContract.InternalUID], entityDataContract);
                    }
                }
            }
            return list;
        }
		/// <summary>
		/// Copies a view model into a new contract and returns null for a null model. A field is
		/// copied only when its wrapper exists and HasValue is true. Otherwise the contract keeps
		/// whatever its constructor set.
		/// </summary>
		public static RENVITECUserGetActiveUsersByCompanyNameQueryResultSetDataContract Transform(RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModel model)
        {
            RENVITECUserGetActiveUsersByCompanyNameQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new RENVITECUserGetActiveUsersByCompanyNameQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (!(model.UserCode == null || model.UserCode.HasValue == false))
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (!(model.Username == null || model.Username.HasValue == false))
                {
                    dc.Username = model.Username.Value;
                }
                if (!(model.UserFirstLastName == null || model.UserFirstLastName.HasValue == false))
                {
                    dc.UserFirstLastName = model.UserFirstLastName.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes. Callers
        /// must handle null for an empty result.
        /// </summary>
        public static CustomListDataContract<RENVITECUserGetActiveUsersByCompanyNameQueryResultSetDataContract> Transform(NodeBase<RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<RENVITECUserGetActiveUsersByCompanyNameQueryResultSetDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<RENVITECUserGetActiveUsersByCompanyNameQueryResultSetDataContract>();
                // Items is assigned explicitly before any Add, so the loop below never adds to a
                // missing collection.
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RENVITECUserGetActiveUsersByCompanyNameQueryResultSetDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    // Order follows ChildNodes. A child whose Value is null yields a null entry,
                    // because the single-item overload returns null for a null model.
                    list.Items.Add(Transform(item.Value));
                }
            }
            return list;
        }
		/// <summary>
		/// Writes a contract onto a model, creating the model when none is passed. A null contract
		/// returns the model unchanged, which may be null. The field wrappers are dereferenced
		/// without null checks, so they must already exist on the model.
		/// </summary>
		public static RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModel Transform(RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModel model, RENVITECUserGetActiveUsersByCompanyNameQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.UserCode.Value = dc.UserCode;
                // Setting OriginalValue to the value just loaded makes Value and OriginalValue
                // start equal for this field after every load.
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.Username.Value = dc.Username;
                model.Username.OriginalValue = model.Username.Value;
                model.UserFirstLastName.Value = dc.UserFirstLastName;
                model.UserFirstLastName.OriginalValue = model.UserFirstLastName.Value;
            }
            return model;
        }
        /// <summary>
        /// Same merge by InternalUID as the password recovery version: HasMoreChildNodes is taken
        /// from the page, new UIDs are appended, known ones are updated in place and nothing is
        /// removed.
        /// </summary>
        public static NodeBase<RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelValueNode> Transform(NodeBase<RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelValueNode> list, CustomListDataContract<RENVITECUserGetActiveUsersByCompanyNameQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var itemsHash = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var entityDataContract in dcs.Items)
                {
                    if (!itemsHash.ContainsKey(entityDataContract.InternalUID))
                    {
                        var model = Transform(null, entityDataContract);
                        list.AddChildNode(new RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelValueNode(model));
                        itemsHash.Add(entityDataContract.InternalUID, model);
                    }
                    else
                    {
                        Transform(itemsHash[entityDataContract.InternalUID], entityDataContract);
                    }
                }
            }
            return list;
        }
		/// <summary>
		/// Member search result to contract: null in gives null out, and each field is copied only
		/// when its wrapper exists and has a value.
		/// </summary>
		public static CompanyUserMembersSearchQueryResultSetDataContract Transform(CompanyUserMembersSearchQueryResultSetModel model)
        {
            CompanyUserMembersSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyUserMembersSearchQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // UserId and VersionDate are read through a second Value, one level deeper than
                // the other fields of this contract.
                if (!(model.UserId == null || model.UserId.HasValue == false))
                {
                    dc.UserId = model.UserId.Value.Value;
                }
                if (!(model.UserCode == null || model.UserCode.HasValue == false))
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (!(model.DisplayName == null || model.DisplayName.HasValue == false))
                {
                    dc.DisplayName = model.DisplayName.Value;
                }
                if (!(model.VersionDate == null || model.VersionDate.HasValue == false))
                {
                    dc.VersionDate = model.VersionDate.Value.Value;
                }
                if (!(model.DocumentNumber == null || model.DocumentNumber.HasValue == false))
                {
                    dc.DocumentNumber = model.DocumentNumber.Value;
                }
                if (!(model.TypeOfDocument == null || model.TypeOfDocument.HasValue == false))
                {
                    dc.TypeOfDocument = model.TypeOfDocument.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Empty or null trees give null. Otherwise there is one contract per direct child, in
        /// child order.
        /// </summary>
        public static CustomListDataContract<CompanyUserMembersSearchQueryResultSetDataContract> Transform(NodeBase<CompanyUserMembersSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<CompanyUserMembersSearchQueryResultSetDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<CompanyUserMembersSearchQueryResultSetDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyUserMembersSearchQueryResultSetDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    list.Items.Add(Transform(item.Value));
                }
            }
            return list;
        }
		/// <summary>
		/// All six fields are overwritten from the contract, even when the contract holds only
		/// defaults. Each OriginalValue is reset to match, which discards earlier values.
		/// </summary>
		public static CompanyUserMembersSearchQueryResultSetModel Transform(CompanyUserMembersSearchQueryResultSetModel model, CompanyUserMembersSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyUserMembersSearchQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.UserId.Value = dc.UserId;
                model.UserId.OriginalValue = model.UserId.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.DisplayName.Value = dc.DisplayName;
                model.DisplayName.OriginalValue = model.DisplayName.Value;
                model.VersionDate.Value = dc.VersionDate;
                model.VersionDate.OriginalValue = model.VersionDate.Value;
                model.DocumentNumber.Value = dc.DocumentNumber;
                model.DocumentNumber.OriginalValue = model.DocumentNumber.Value;
                model.TypeOfDocument.Value = dc.TypeOfDocument;
                model.TypeOfDocument.OriginalValue = model.TypeOfDocument.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges member search contracts by InternalUID. The existing nodes must have unique UIDs,
        /// or building the index throws. Repeated UIDs within the page update the same model.
        /// </summary>
        public static NodeBase<CompanyUserMembersSearchQueryResultSetModelValueNode> Transform(NodeBase<CompanyUserMembersSearchQueryResultSetModelValueNode> list, CustomListDataContract<CompanyUserMembersSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyUserMembersSearchQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var itemsHash = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var entityDataContract in dcs.Items)
                {
                    if (!itemsHash.ContainsKey(entityDataContract.InternalUID))
                    {
                        var model = Transform(null, entityDataContract);
                        list.AddChildNode(new CompanyUserMembersSearchQueryResultSetModelValueNode(model));
                        itemsHash.Add(entityDataContract.InternalUID, model);
                    }
                    else
                    {
                        Transform(itemsHash[entityDataContract.InternalUID], entityDataContract);
                    }
                }
            }
            return list;
        }
		/// <summary>
		/// Phone number result to contract. Only PhoneNumber and LanguageCode carry over besides
		/// InternalUID, and each only when its wrapper has a value.
		/// </summary>
		public static GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetDataContract Transform(GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModel model)
        {
            GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (!(model.PhoneNumber == null || model.PhoneNumber.HasValue == false))
                {
                    dc.PhoneNumber = model.PhoneNumber.Value;
                }
                if (!(model.LanguageCode == null || model.LanguageCode.HasValue == false))
                {
                    dc.LanguageCode = model.LanguageCode.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Null or childless trees return null. Otherwise each child's model is converted in order,
        /// and a null model becomes a null entry.
        /// </summary>
        public static CustomListDataContract<GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetDataContract> Transform(NodeBase<GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    list.Items.Add(Transform(item.Value));
                }
            }
            return list;
        }
		/// <summary>
		/// Loads a phone number contract into a new or given model. Value and OriginalValue are set
		/// equal for both fields, so both start equal.
		/// </summary>
		public static GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModel Transform(GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModel model, GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.PhoneNumber.Value = dc.PhoneNumber;
                model.PhoneNumber.OriginalValue = model.PhoneNumber.Value;
                model.LanguageCode.Value = dc.LanguageCode;
                model.LanguageCode.OriginalValue = model.LanguageCode.Value;
            }
            return model;
        }
        #endregion
    }
}
