/*
 * Converts active-member query results between the MVC model, which wraps each field in an object
 * with HasValue, Value and OriginalValue, and the service data contract, in both directions and
 * for single rows and lists. The two model-to-contract methods read only fields that report a
 * value, and the list version calls the single-row version for each child node. The two
 * contract-to-model methods go the other way, and the list version merges incoming rows into an
 * existing node tree by InternalUID instead of rebuilding it. Reloading a page of results into the
 * same tree therefore updates the models already there and appends only the rows it has not seen
 * before.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Common.Core;
using Fenlalio.CommonLibrary.Common.Core.Util;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        #region Transform(UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModel model)

        /// <summary>
        /// Builds a fresh data contract from one model row, or returns null when the model is null,
        /// so callers must be ready for a null result.
        /// </summary>
        public static UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetDataContract Transform(UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModel model)
        {
            UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Each field is copied only when its wrapper exists and reports HasValue, and any
                // other field keeps the contract's default. For example, a model with only
                // DisplayName set yields a contract with DisplayName filled and every other
                // property at its default.
                if (model.UserComId != null && model.UserComId.HasValue)
                {
                    // This field and the other double Value reads take the Value member of the
                    // wrapper's own Value, while the single Value reads copy the wrapper's Value
                    // directly.
                    dc.UserComId = model.UserComId.Value.Value ;
                }

                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value ;
                }

                if (model.Title != null && model.Title.HasValue)
                {
                    dc.Title = model.Title.Value.Value ;
                }

                if (model.DisplayName != null && model.DisplayName.HasValue)
                {
                    dc.DisplayName = model.DisplayName.Value ;
                }

                if (model.JobTitle != null && model.JobTitle.HasValue)
                {
                    dc.JobTitle = model.JobTitle.Value ;
                }

                if (model.EmailAddress != null && model.EmailAddress.HasValue)
                {
                    dc.EmailAddress = model.EmailAddress.Value ;
                }

                if (model.PhoneNumber != null && model.PhoneNumber.HasValue)
                {
                    dc.PhoneNumber = model.PhoneNumber.Value ;
                }

                if (model.MobilePhoneNumber != null && model.MobilePhoneNumber.HasValue)
                {
                    dc.MobilePhoneNumber = model.MobilePhoneNumber.Value ;
                }

                if (model.FaxNumber != null && model.FaxNumber.HasValue)
                {
                    dc.FaxNumber = model.FaxNumber.Value ;
                }

                if (model.DefaultApplicationUserProfileName != null && model.DefaultApplicationUserProfileName.HasValue)
                {
                    dc.DefaultApplicationUserProfileName = model.DefaultApplicationUserProfileName.Value ;
                }

                if (model.CreateDate != null && model.CreateDate.HasValue)
                {
                    dc.CreateDate = model.CreateDate.Value.Value ;
                }

                if (model.IDCardNumber != null && model.IDCardNumber.HasValue)
                {
                    dc.IDCardNumber = model.IDCardNumber.Value ;
                }

                if (model.IDCardType != null && model.IDCardType.HasValue)
                {
                    dc.IDCardType = model.IDCardType.Value.Value ;
                }

                if (model.IDCardIssueDate != null && model.IDCardIssueDate.HasValue)
                {
                    dc.IDCardIssueDate = model.IDCardIssueDate.Value.Value ;
                }

                if (model.IDCardExpireDate != null && model.IDCardExpireDate.HasValue)
                {
                    dc.IDCardExpireDate = model.IDCardExpireDate.Value.Value ;
                }

                if (model.IDCardIssueLocation != null && model.IDCardIssueLocation.HasValue)
                {
                    dc.IDCardIssueLocation = model.IDCardIssueLocation.Value ;
                }
            }
            return dc;
        }

        #endregion Transform(UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModel model)

        #region Transform(NodeBase<UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelValueNode> models)

        /// <summary>
        /// Flattens the child nodes of a tree into a contract list in enumeration order, with one
        /// contract per child.
        /// </summary>
        public static CustomListDataContract<UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetDataContract> Transform(NodeBase<UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetDataContract> dcs = null;
            // A null tree and a tree without child nodes both give null rather than an empty list,
            // so callers cannot tell the two apart.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetDataContract>();
                dcs.Items = new CustomList<UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetDataContract>();
                foreach (UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    // Each node's Value goes through the single-row overload, so a node holding a
                    // null model adds a null entry to Items.
                    dcs.Items.Add(UsersModelsAdapter.Transform(node.Value));
                }
            }
            return dcs;
        }

        #endregion Transform(NodeBase<UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelValueNode> models)

        #region Transform(UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetDataContract dc)

        /// <summary>
        /// Fills the given model from the contract, creating a model only when none is passed in,
        /// and returns it. A null contract leaves the model untouched, and null may come back when
        /// both arguments are null.
        /// </summary>
        public static UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModel Transform(UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModel model, UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModel();
                }
                // InternalUID is copied as a plain value, and it is the key that the list merge
                // below uses to match rows.
                model.InternalUID = dc.InternalUID;

                // Every field is overwritten whether or not the contract property is set, unlike
                // the model-to-contract direction, which skips unset fields.
                model.UserComId.Value = dc.UserComId;
                // The value just loaded also becomes OriginalValue, so Value and OriginalValue are
                // equal for each field right after this copy.
                model.UserComId.OriginalValue = model.UserComId.Value;

                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;

                model.Title.Value = dc.Title;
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

                model.DefaultApplicationUserProfileName.Value = dc.DefaultApplicationUserProfileName;
                model.DefaultApplicationUserProfileName.OriginalValue = model.DefaultApplicationUserProfileName.Value;

                model.CreateDate.Value = dc.CreateDate;
                model.CreateDate.OriginalValue = model.CreateDate.Value;

                model.IDCardNumber.Value = dc.IDCardNumber;
                model.IDCardNumber.OriginalValue = model.IDCardNumber.Value;

                model.IDCardType.Value = dc.IDCardType;
                model.IDCardType.OriginalValue = model.IDCardType.Value;

                model.IDCardIssueDate.Value = dc.IDCardIssueDate;
                model.IDCardIssueDate.OriginalValue = model.IDCardIssueDate.Value;

                model.IDCardExpireDate.Value = dc.IDCardExpireDate;
                model.IDCardExpireDate.OriginalValue = model.IDCardExpireDate.Value;

                model.IDCardIssueLocation.Value = dc.IDCardIssueLocation;
                model.IDCardIssueLocation.OriginalValue = model.IDCardIssueLocation.Value;
                
            }
            return model;
        }

        #endregion Transform(UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetDataContract dc)

        #region Transform(NodeBase<UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelValueNode> list, CustomListDataContract<UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetDataContract> dcs)

        /// <summary>
        /// Merges a page of contracts into a node tree and returns the tree, creating one only when
        /// there is data to add.
        /// </summary>
        public static NodeBase<UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelValueNode> Transform(NodeBase<UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelValueNode> list, CustomListDataContract<UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns the list argument as it was, which is null if
            // the caller passed null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelValueNode>();
                }              
                // The "more available" flag is replaced on every call with a non-empty page, so it
                // always reflects the most recent page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index is keyed by InternalUID of the nodes already in the tree. ToDictionary
                // throws if two existing nodes share an InternalUID, or if any node's Value is
                // null.
                Dictionary<Guid, UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModel> exists =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                                
                UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModel newModel;
                foreach (UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetDataContract dc in dcs.Items)
                {
                    // New rows are added to the index as they are appended, so a repeated
                    // InternalUID within one page refreshes the model created earlier in the same
                    // loop. For example, a page [A, B, A] adds A, then adds B, and finally updates
                    // A in place.
                    if (!exists.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-row overload create a new model.
                        newModel = UsersModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelValueNode(newModel));
                        exists.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // An existing model is updated in place, and the return value is not
                        // needed because the same instance comes back. Nodes keep their position,
                        // and nodes missing from the page are left in the tree.
                        UsersModelsAdapter.Transform(exists[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion Transform(NodeBase<UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelValueNode> list, CustomListDataContract<UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetDataContract> dcs)

    }
}
