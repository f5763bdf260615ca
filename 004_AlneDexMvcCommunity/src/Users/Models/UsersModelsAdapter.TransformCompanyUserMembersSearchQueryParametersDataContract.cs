/*
 * Converts between service data contracts and the MVC tree-node view models for member search
 * parameters, active-member result rows and company-access result rows. In the model-to-contract
 * direction, each field is copied only when its model wrapper exists and holds a value. In the
 * contract-to-model direction, every field is written and its OriginalValue is set equal to the
 * new Value. The list overloads merge contract items into an existing NodeBase by InternalUID,
 * updating matching models in place and appending new nodes, so repeated calls with further pages
 * build up one tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;


namespace AlneDex.Mvc.Community.Users.Models 
{ 
    public static partial class UsersModelsAdapter
    {
        #region CompanyUserMembersSearchQueryParameters

        #region Data Context Transformations

        /// <summary>
        /// Transform a Data Contract List <see cref="CompanyUserMembersSearchQueryParametersDataContract"/> collection to a Model List <see cref="CompanyUserMembersSearchQueryParametersModelValueNode"/>
        /// </summary>
        /// <param name="list"><see cref="CompanyUserMembersSearchQueryParametersModelValueNode"/> collection, which may be provided, otherwise will be created</param>
        /// <param name="dcs"><see cref="CompanyUserMembersSearchQueryParametersDataContract"/> collection, which will be transformed.</param>
        /// <returns>Returns <see cref="CompanyUserMembersSearchQueryParametersModelValueNode"/> collection that is supplied to the view.</returns>
        public static NodeBase<CompanyUserMembersSearchQueryParametersModelValueNode> Transform(NodeBase<CompanyUserMembersSearchQueryParametersModelValueNode> list, CustomListDataContract<CompanyUserMembersSearchQueryParametersDataContract> dcs)
        {
            // A null or empty contract list skips all work: the list comes back as passed,
            // possibly null, and its HasMoreChildNodes flag is not touched.
            if (dcs != null && dcs.Count > 0)
            {
                // A new tree is created only when there is data to put in it, so callers passing
                // null can still get null back.
                if (list == null)
                {
                    list = new NodeBase<CompanyUserMembersSearchQueryParametersModelValueNode>();
                }
                // Overwritten on every call, so after merging several pages the flag reflects only
                // the last page merged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the tree by InternalUID; ToDictionary throws
                // ArgumentException if the tree already holds two nodes with the same InternalUID.
                Dictionary<Guid, CompanyUserMembersSearchQueryParametersModel> reminder = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // An unseen InternalUID gets a new model and node, and is recorded so a repeat
                    // later in the same batch updates that model instead of adding a second node;
                    // for items A, B, A the tree gains two nodes and the second A overwrites the
                    // first A's fields.
                    if(!reminder.ContainsKey(dc.InternalUID))
                    {
                        CompanyUserMembersSearchQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new CompanyUserMembersSearchQueryParametersModelValueNode(model));
                        reminder.Add(dc.InternalUID, model);

                    }
                    else
                    {
                        // A known InternalUID is refreshed in place through the single-item
                        // overload, so the node keeps its position and identity in the tree.
                        Transform(reminder[dc.InternalUID], dc);
                    }                    
                }
                
            }
            // Returns the same instance that was passed in, or the one created above.
            return list;
        }


        #endregion
        #endregion
        #region UserGetActiveMembersByCompanyCodeSearchQueryResultSet

        #region Model Transformations

        /// <summary>
        /// Transform a Model <see cref="UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel"/> object to a Data Contract <see cref="UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract"/>
        /// </summary>
        /// <param name="model"><see cref="UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel"/> source to transform from</param>
        /// <returns><see cref="UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract"/> object.</returns>
        public static UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract Transform(UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel model)
        {
            // A null model yields a null contract rather than an empty one.
            UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Fields whose wrapper is null or has no value are skipped, leaving the contract
                // property at its default. The double Value unwraps the nullable long held by the
                // wrapper; the reverse overload stores it as long?.
                if (model.UserComId != null && model.UserComId.HasValue)
                {
                    dc.UserComId = model.UserComId.Value.Value;
                }
                // The remaining fields follow the same rule; only UserComId and Title need the
                // extra unwrap step.
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.Title != null && model.Title.HasValue)
                {
                    // Title's wrapper holds a nullable TitlesDataContract, hence the second Value,
                    // matching the cast in the reverse overload.
                    dc.Title = model.Title.Value.Value;
                }
                if (model.DisplayName != null && model.DisplayName.HasValue)
                {
                    dc.DisplayName = model.DisplayName.Value;
                }
                if (model.JobTitle != null && model.JobTitle.HasValue)
                {
                    dc.JobTitle = model.JobTitle.Value;
                }
                if (model.EmailAddress != null && model.EmailAddress.HasValue)
                {
                    dc.EmailAddress = model.EmailAddress.Value;
                }
                if (model.PhoneNumber != null && model.PhoneNumber.HasValue)
                {
                    dc.PhoneNumber = model.PhoneNumber.Value;
                }
                if (model.MobilePhoneNumber != null && model.MobilePhoneNumber.HasValue)
                {
                    dc.MobilePhoneNumber = model.MobilePhoneNumber.Value;
                }
                if (model.FaxNumber != null && model.FaxNumber.HasValue)
                {
                    dc.FaxNumber = model.FaxNumber.Value;
                }
                if (model.DefaultApplicationUserProfileName != null && model.DefaultApplicationUserProfileName.HasValue)
                {
                    dc.DefaultApplicationUserProfileName = model.DefaultApplicationUserProfileName.Value;
                }

            }
            // Either null or a contract filled from the model's set fields.
            return dc;
        }

        /// <summary>
        /// Transform a Model List <see cref="UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode"/> collection to a Data Contract List <see cref="UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract"/>
        /// </summary>
        /// <param name="models"><see cref="UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode"/> collection, which will be transformed</param>
        /// <returns>Returns <see cref="UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract"/> collection.</returns>
        public static CustomListDataContract<UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract> Transform(NodeBase<UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract> dcs = null;
            // A null tree or one without child nodes returns null, not an empty contract list, so
            // callers must check for null before reading Items.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract>();
                // Items is given a fresh list before any item is added.
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract>();
                foreach (UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    // Keeps child-node order. A node whose Value is null adds a null entry,
                    // because the single-item overload returns null for a null model.
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
        #endregion
        #region Data Context Transformations

        /// <summary>
        /// Transform a Data Contract <see cref="UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract"/> object to a Domain Model <see cref="UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel"/>
        /// </summary>
        /// <param name="model"><see cref="UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel"/> to transform into</param>
        /// <param name="dc"><see cref="UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract"/> source to transform from</param>
        /// <returns><see cref="UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel"/> object.</returns>
        public static UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel Transform(UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel model, UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract dc)
        {
            // A null contract returns the model argument unchanged, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel();
                }
                // Unlike the model-to-contract direction, every field is overwritten, including
                // with null. The wrapper properties must already exist on the model, since their
                // Value is assigned directly.
                model.InternalUID = dc.InternalUID;
                // The cast lifts the contract's value into the wrapper's nullable type.
                model.UserComId.Value = (long?)dc.UserComId;
                // Setting OriginalValue from the value just assigned leaves each wrapper with
                // Value and OriginalValue equal, so a freshly loaded or refreshed model shows no
                // pending edits.
                model.UserComId.OriginalValue = model.UserComId.Value;

                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;

                model.Title.Value = (TitlesDataContract?)dc.Title;
                model.Title.OriginalValue = model.Title.Value;

                model.DisplayName.Value = dc.DisplayName;
                model.DisplayName.OriginalValue = model.DisplayName.Value;

                model.JobTitle.Value = dc.JobTitle;
                model.JobTitle.OriginalValue = model.JobTitle.Value;

                model.EmailAddress.Value = dc.EmailAddress;
                model.EmailAddress.OriginalValue = model.EmailAddress.Value;

                model.PhoneNumber.Value = dc.PhoneNumber;
                model.PhoneNumber.OriginalValue = model.PhoneNumber.Value;

                model.MobilePhoneNumber.Value = dc.MobilePhoneNumber;
                model.MobilePhoneNumber.OriginalValue = model.MobilePhoneNumber.Value;

                model.FaxNumber.Value = dc.FaxNumber;
                model.FaxNumber.OriginalValue = model.FaxNumber.Value;

                // When this overload refreshes an existing model from the list merge, any edits
                // held in the wrappers are replaced along with their original values.
                model.DefaultApplicationUserProfileName.Value = (string)dc.DefaultApplicationUserProfileName;
                model.DefaultApplicationUserProfileName.OriginalValue = model.DefaultApplicationUserProfileName.Value;
            }
            // Returns the passed model when one was given, so list merges can ignore the result.
            return model;
        }

        /// <summary>
        /// Transform a Data Contract List <see cref="UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract"/> collection to a Domain List Model <see cref="UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode"/>
        /// </summary>
        /// <param name="list"><see cref="UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode"/> collection, which may be provided, otherwise will be created</param>
        /// <param name="dcs"><see cref="UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract"/> collection, which will be transformed.</param>
        /// <returns>Returns <see cref="UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode"/> collection that is supplied to the view</returns>
        public static NodeBase<UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode> Transform(NodeBase<UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode> list, CustomListDataContract<UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract> dcs)
        {
            // Same merge as the search-parameter list: a null or empty input leaves the tree and
            // its flag as they were.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode>();
                }
                // The last page merged decides whether the view shows more rows as available.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Duplicate InternalUIDs already present in the tree make ToDictionary throw
                // before any item is processed.
                Dictionary<Guid, UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel> reminder = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Rows are matched by InternalUID only; the other fields play no part in
                    // deciding whether a row is new.
                    if(!reminder.ContainsKey(dc.InternalUID))
                    {
                        UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode(model));
                        reminder.Add(dc.InternalUID, model);

                    }
                    else
                    {
                        // Existing rows are refreshed field by field rather than replaced, so
                        // references the view holds to the model stay valid.
                        Transform(reminder[dc.InternalUID], dc);
                    }                    
                }
                
            }
            // The tree may be null here if both the argument and the contract list were null or
            // empty.
            return list;
        }
        #endregion
        #endregion
        #region MembershipCompaniesAccessesInAdminModeQueryResultSet

        #region Model Transformations

        /// <summary>
        /// Transform a Model <see cref="MembershipCompaniesAccessesInAdminModeQueryResultSetModel"/> object to a Data Contract <see cref="MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract"/>
        /// </summary>
        /// <param name="model"><see cref="MembershipCompaniesAccessesInAdminModeQueryResultSetModel"/> source to transform from</param>
        /// <returns><see cref="MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract"/> object.</returns>
        public static MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract Transform(MembershipCompaniesAccessesInAdminModeQueryResultSetModel model)
        {
            // Null in, null out, as for the member result rows.
            MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Each company field is copied only when its wrapper is present and has a value;
                // otherwise the contract keeps its default.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.CompanyName != null && model.CompanyName.HasValue)
                {
                    dc.CompanyName = model.CompanyName.Value;
                }
                if (model.CompanyIsActive != null && model.CompanyIsActive.HasValue)
                {
                    // The wrapper holds a nullable bool, unwrapped here; a wrapper without a value
                    // leaves the contract's CompanyIsActive at its default.
                    dc.CompanyIsActive = model.CompanyIsActive.Value.Value;
                }

            }
            return dc;
        }

        /// <summary>
        /// Transform a Model List <see cref="MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNode"/> collection to a Data Contract List <see cref="MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract"/>
        /// </summary>
        /// <param name="models"><see cref="MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNode"/> collection, which will be transformed</param>
        /// <returns>Returns <see cref="MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract"/> collection.</returns>
        public static CustomListDataContract<MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract> Transform(NodeBase<MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract> dcs = null;
            // An empty tree produces null rather than a contract list with no items.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract>();
                foreach (MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    // One contract per child node, in tree order.
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
        #endregion
        #region Data Context Transformations

        /// <summary>
        /// Transform a Data Contract <see cref="MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract"/> object to a Domain Model <see cref="MembershipCompaniesAccessesInAdminModeQueryResultSetModel"/>
        /// </summary>
        /// <param name="model"><see cref="MembershipCompaniesAccessesInAdminModeQueryResultSetModel"/> to transform into</param>
        /// <param name="dc"><see cref="MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract"/> source to transform from</param>
        /// <returns><see cref="MembershipCompaniesAccessesInAdminModeQueryResultSetModel"/> object.</returns>
        public static MembershipCompaniesAccessesInAdminModeQueryResultSetModel Transform(MembershipCompaniesAccessesInAdminModeQueryResultSetModel model, MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract dc)
        {
            // With a null contract nothing is written and the model argument is returned as is.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MembershipCompaniesAccessesInAdminModeQueryResultSetModel();
                }
                // All three company fields are overwritten on every call, so a refresh also
                // discards values the user changed in the wrappers.
                model.InternalUID = dc.InternalUID;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;

                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;

                // Cast to bool? to match the wrapper's nullable Value type.
                model.CompanyIsActive.Value = (bool?)dc.CompanyIsActive;
                // Keeps Value and OriginalValue equal after loading, as for every other field in
                // this overload.
                model.CompanyIsActive.OriginalValue = model.CompanyIsActive.Value;
            }
            return model;
        }

        /// <summary>
        /// Transform a Data Contract List <see cref="MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract"/> collection to a Domain List Model <see cref="MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNode"/>
        /// </summary>
        /// <param name="list"><see cref="MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNode"/> collection, which may be provided, otherwise will be created</param>
        /// <param name="dcs"><see cref="MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract"/> collection, which will be transformed.</param>
        /// <returns>Returns <see cref="MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNode"/> collection that is supplied to the view</returns>
        public static NodeBase<MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNode> Transform(NodeBase<MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNode> list, CustomListDataContract<MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract> dcs)
        {
            // Guard identical to the other merges; merging an empty page does not reset
            // HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNode>();
                }
                // Copied from the contract list whenever at least one item arrives.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The index covers only nodes present before this call; nodes added below are
                // recorded in it as they are created.
                Dictionary<Guid, MembershipCompaniesAccessesInAdminModeQueryResultSetModel> reminder = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // A company row seen for the first time is appended at the end of the tree.
                    if(!reminder.ContainsKey(dc.InternalUID))
                    {
                        MembershipCompaniesAccessesInAdminModeQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNode(model));
                        reminder.Add(dc.InternalUID, model);

                    }
                    else
                    {
                        // A repeated company row, whether from the tree or earlier in this batch,
                        // updates the existing model in place.
                        Transform(reminder[dc.InternalUID], dc);
                    }                    
                }
                
            }
            // Callers get back the same tree they passed, or a new one when they passed null and
            // data arrived.
            return list;
        }
        #endregion
        #endregion
    }
}
