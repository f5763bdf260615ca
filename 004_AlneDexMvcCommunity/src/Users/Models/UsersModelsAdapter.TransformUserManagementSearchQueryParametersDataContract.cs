/*
 * Converts user-management search parameters between service data contracts and MVC models, in
 * three overloads. One fills a single search model from a contract, creating it if needed. A
 * second merges a batch of contracts into a tree of value nodes by InternalUID, reusing the
 * single-model overload for each item. The third goes the other way for a different query type and
 * builds an active-members query contract from its model. Every field copy is guarded, so missing
 * values leave the target's existing or default state untouched.
 */
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.SOAAdapter;
using System.Collections;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.PreProcessors;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.AttributeToValidators;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Properties;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Localizations;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Fills the given model from the contract and returns it, or returns the model unchanged
        /// (possibly null) when the contract is null. A new model is created only if there is a
        /// contract to copy from.
        /// </summary>
        public static UserManagementSearchQueryParametersModel Transform(UserManagementSearchQueryParametersModel model, UserManagementSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new UserManagementSearchQueryParametersModel();
                }
                // InternalUID and CompanyCode are copied with no guard, so a contract always
                // overwrites these two, while every later field is copied only when the contract
                // supplies it.
                model.InternalUID = dc.InternalUID;
                model.CompanyCode.Value = dc.CompanyCode;
                // Setting OriginalValue to the just-assigned Value makes the two agree right after
                // loading, for this field and for each guarded field below.
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                // Nullable contract fields are checked with HasValue and reference fields with
                // null, so a partial contract refreshes only the fields it carries and keeps the
                // rest of an existing model. For example, a contract with only Email set changes
                // Email (and the two unguarded fields) and leaves Blocked, Phone and the others as
                // they were.
                if (dc.Blocked.HasValue) {
                    model.Blocked.Value = dc.Blocked;
                    model.Blocked.OriginalValue = model.Blocked.Value;
                }
                if (dc.UserShortName != null) {
                    model.UserShortName.Value = dc.UserShortName;
                    model.UserShortName.OriginalValue = model.UserShortName.Value;
                }
                if (dc.UserName != null) {
                    model.UserName.Value = dc.UserName;
                    model.UserName.OriginalValue = model.UserName.Value;
                }
                if (dc.UserMembershipDate.HasValue) {
                    model.UserMembershipDate.Value = dc.UserMembershipDate;
                    model.UserMembershipDate.OriginalValue = model.UserMembershipDate.Value;
                }
                if (dc.UserMembershipDateFrom.HasValue) {
                    model.UserMembershipDateFrom.Value = dc.UserMembershipDateFrom;
                    model.UserMembershipDateFrom.OriginalValue = model.UserMembershipDateFrom.Value;
                }
                if (dc.UserMembershipDateTo.HasValue) {
                    model.UserMembershipDateTo.Value = dc.UserMembershipDateTo;
                    model.UserMembershipDateTo.OriginalValue = model.UserMembershipDateTo.Value;
                }
                if (dc.MembershipState.HasValue) {
                    model.MembershipState.Value = dc.MembershipState;
                    model.MembershipState.OriginalValue = model.MembershipState.Value;
                }
                if (dc.State.HasValue) {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                }
                if (dc.DisplayName != null) {
                    model.DisplayName.Value = dc.DisplayName;
                    model.DisplayName.OriginalValue = model.DisplayName.Value;
                }
                if (dc.Email != null) {
                    model.Email.Value = dc.Email;
                    model.Email.OriginalValue = model.Email.Value;
                }
                if (dc.JobTitle != null) {
                    model.JobTitle.Value = dc.JobTitle;
                    model.JobTitle.OriginalValue = model.JobTitle.Value;
                }
                if (dc.IdNumber != null) {
                    model.IdNumber.Value = dc.IdNumber;
                    model.IdNumber.OriginalValue = model.IdNumber.Value;
                }
                if (dc.Phone != null) {
                    model.Phone.Value = dc.Phone;
                    model.Phone.OriginalValue = model.Phone.Value;
                }
                if (dc.Fax != null) {
                    model.Fax.Value = dc.Fax;
                    model.Fax.OriginalValue = model.Fax.Value;
                }
                if (dc.MemberIn != null) {
                    model.MemberIn.Value = dc.MemberIn;
                    model.MemberIn.OriginalValue = model.MemberIn.Value;
                }
                if (dc.CompleteName != null) {
                    model.CompleteName.Value = dc.CompleteName;
                    model.CompleteName.OriginalValue = model.CompleteName.Value;
                }
                if (dc.Gender.HasValue) {
                    model.Gender.Value = dc.Gender;
                    model.Gender.OriginalValue = model.Gender.Value;
                }
                if (dc.Address != null) {
                    model.Address.Value = dc.Address;
                    model.Address.OriginalValue = model.Address.Value;
                }
                if (dc.ZipCode != null) {
                    model.ZipCode.Value = dc.ZipCode;
                    model.ZipCode.OriginalValue = model.ZipCode.Value;
                }
                if (dc.Country != null) {
                    model.Country.Value = dc.Country;
                    model.Country.OriginalValue = model.Country.Value;
                }
                if (dc.StateProvince != null) {
                    model.StateProvince.Value = dc.StateProvince;
                    model.StateProvince.OriginalValue = model.StateProvince.Value;
                }
                if (dc.StartIdx.HasValue) {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx.HasValue) {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam.HasValue) {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if (dc.AllWords2Search != null) {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }
            return model;
        }
        
        /// <summary>
        /// Merges a page of contracts into a node list and returns it. Contracts whose InternalUID
        /// is already present update that node's model in place, and others are appended as new
        /// child nodes in contract order.
        /// </summary>
        public static NodeBase<UserManagementSearchQueryParametersModelValueNode> Transform(NodeBase<UserManagementSearchQueryParametersModelValueNode> list, CustomListDataContract<UserManagementSearchQueryParametersDataContract> dcs)
        {
            // A null or empty batch returns the list as given, possibly null, without touching
            // HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<UserManagementSearchQueryParametersModelValueNode>();
                }
                // Records whether the service reported further entities beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the nodes already in the list. ToDictionary throws if
                // two existing nodes share an InternalUID.
                Dictionary<Guid, UserManagementSearchQueryParametersModel> currentModels = ((IEnumerable<UserManagementSearchQueryParametersModelValueNode>)list).ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (UserManagementSearchQueryParametersDataContract dc in dcs.Items)
                {
                    if (!currentModels.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-model overload create a fresh model for
                        // this contract.
                        UserManagementSearchQueryParametersModel model = UsersModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new UserManagementSearchQueryParametersModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this same batch updates it rather than adding a second
                        // node. For example, items A, B, A yield two nodes, and A's fields end up
                        // with the second A contract's supplied values.
                        currentModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing node keeps its position, and only its model's fields
                        // change.
                        UsersModelsAdapter.Transform(currentModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Builds a service query contract from an active-members query model, returning null for a
        /// null model.
        /// </summary>
        public static UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersDataContract Transform(UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModel model)
        {
            UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersDataContract();
                if (model != null)
                {
                    // InternalUID is copied whenever a model exists. The remaining fields follow.
                    dc.InternalUID = model.InternalUID;
                }
                // Each field is copied only when its wrapper exists and reports HasValue.
                // Otherwise the contract keeps whatever default its constructor gives that
                // property, so unset search options are not sent as explicit values.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.SearchText != null && model.SearchText.HasValue)
                {
                    dc.SearchText = model.SearchText.Value;
                }
                // StartIdx and EndIdx pass through exactly as the model holds them. No range or
                // ordering check is made here.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }
            }
            return dc;
        }
    }
}
