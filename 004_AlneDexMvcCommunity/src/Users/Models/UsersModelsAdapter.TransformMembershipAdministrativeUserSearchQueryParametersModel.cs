/*
 * Converts user-search query parameters and user-by-code result sets between MVC-side models and
 * service data contracts. Going to a contract, only model fields whose wrapper exists and HasValue
 * are copied. Going back, each non-null contract field is written to both Value and OriginalValue
 * of the matching model wrapper, and the model is created if absent. The list overloads either
 * turn the child nodes of a NodeBase tree into a CustomListDataContract, or merge a contract list
 * into a tree keyed by InternalUID, so that models already present are updated in place instead of
 * duplicated.
 */
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. InternalUID is always copied, but every other field is
        /// copied only when its wrapper is non-null and HasValue, so unset fields keep whatever
        /// default the new contract has.
        /// </summary>
        public static MembershipAdministrativeUserSearchQueryParametersDataContract Transform(MembershipAdministrativeUserSearchQueryParametersModel model)
        {
            MembershipAdministrativeUserSearchQueryParametersDataContract result = null;

            if (model != null)
            {
                result = new MembershipAdministrativeUserSearchQueryParametersDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                if (model.Name != null && model.Name.HasValue)
                    result.Name = model.Name.Value;

                if (model.CompanyName != null && model.CompanyName.HasValue)
                    result.CompanyName = model.CompanyName.Value;

                if (model.AdministrativeUser != null && model.AdministrativeUser.HasValue)
                    result.AdministrativeUser = model.AdministrativeUser.Value;

                if (model.DateFrom != null && model.DateFrom.HasValue)
                    result.DateFrom = model.DateFrom.Value;

                if (model.DateTo != null && model.DateTo.HasValue)
                    result.DateTo = model.DateTo.Value;

                if (model.StartIdx != null && model.StartIdx.HasValue)
                    result.StartIdx = model.StartIdx.Value;

                if (model.EndIdx != null && model.EndIdx.HasValue)
                    result.EndIdx = model.EndIdx.Value;

                // Unlike the other fields, the wrapper's Value is itself an object whose own Value
                // is what the contract stores, hence the double unwrap.
                if (model.OrderParam != null && model.OrderParam.HasValue)
                    result.OrderParam = model.OrderParam.Value.Value;

                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                    result.AllWords2Search = model.AllWords2Search.Value;
            }

            return result;
        }

        /// <summary>
        /// Yields null, not an empty list, when the tree is null or has no child nodes. Each
        /// child's Value goes through the single-model overload in child order, so a child holding
        /// a null model adds a null item.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<MembershipAdministrativeUserSearchQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MembershipAdministrativeUserSearchQueryParametersModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<MembershipAdministrativeUserSearchQueryParametersDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MembershipAdministrativeUserSearchQueryParametersDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MembershipAdministrativeUserSearchQueryParametersDataContract>();

                foreach (MembershipAdministrativeUserSearchQueryParametersModelValueNode valueNode in models.ChildNodes)
                {
                    result.Items.Add(Transform(valueNode.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Merges dc into model and returns it. A null dc returns model untouched, even if it is
        /// null. Contract fields that are null leave the model's existing values alone. Wrappers
        /// such as model.Name are dereferenced directly, so they must already exist on the model.
        /// Setting OriginalValue to the same value makes the loaded data the baseline for later
        /// comparisons.
        /// </summary>
        public static MembershipAdministrativeUserSearchQueryParametersModel Transform(MembershipAdministrativeUserSearchQueryParametersModel model, MembershipAdministrativeUserSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new MembershipAdministrativeUserSearchQueryParametersModel();

                model.InternalUID = dc.InternalUID;

                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }

                if (dc.CompanyName != null)
                {
                    model.CompanyName.Value = dc.CompanyName;
                    model.CompanyName.OriginalValue = model.CompanyName.Value;
                }

                // AdministrativeUser is tested with HasValue where the other fields use a null
                // check, which for a nullable value is the same test.
                if (dc.AdministrativeUser.HasValue)
                {
                    model.AdministrativeUser.Value = dc.AdministrativeUser;
                    model.AdministrativeUser.OriginalValue = model.AdministrativeUser.Value;
                }

                if (dc.DateFrom != null)
                {
                    model.DateFrom.Value = dc.DateFrom;
                    model.DateFrom.OriginalValue = model.DateFrom.Value;
                }

                if (dc.DateTo != null)
                {
                    model.DateTo.Value = dc.DateTo;
                    model.DateTo.OriginalValue = model.DateTo.Value;
                }

                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }

                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }

                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }

                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Merges a contract page into a node tree. A null or empty dcs returns list unchanged,
        /// possibly null. Otherwise the tree is created if needed and takes the page's
        /// HasMoreEntities flag as HasMoreChildNodes.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MembershipAdministrativeUserSearchQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MembershipAdministrativeUserSearchQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<MembershipAdministrativeUserSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MembershipAdministrativeUserSearchQueryParametersModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the tree by InternalUID. ToDictionary throws if
                // two existing nodes share an InternalUID.
                Dictionary<Guid, MembershipAdministrativeUserSearchQueryParametersModel> tmp = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                MembershipAdministrativeUserSearchQueryParametersModel model;

                foreach (MembershipAdministrativeUserSearchQueryParametersDataContract dc in dcs.Items)
                {
                    // Example: the tree holds A and dcs holds A then B. A's model is updated in
                    // place through the two-argument overload, and B becomes a new node appended
                    // at the end.
                    if (!tmp.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new MembershipAdministrativeUserSearchQueryParametersModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this page updates it instead of appending a second node.
                        tmp.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(tmp[dc.InternalUID], dc);
                }
            }

            return list;
        }


        /// <summary>
        /// Same one-way copy as the search-parameter overload: null in gives null out, InternalUID
        /// always copied, and each other field copied only when its wrapper exists and HasValue.
        /// </summary>
        public static GetUserByCodeInMarketplaceQueryResultSetDataContract Transform(GetUserByCodeInMarketplaceQueryResultSetModel model)
        {
            GetUserByCodeInMarketplaceQueryResultSetDataContract result = null;

            if (model != null)
            {
                result = new GetUserByCodeInMarketplaceQueryResultSetDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                if (model.Code != null && model.Code.HasValue)
                    result.Code = model.Code.Value;

                if (model.CAT != null && model.CAT.HasValue)
                    result.CAT = model.CAT.Value;

                if (model.CompleteName != null && model.CompleteName.HasValue)
                    result.CompleteName = model.CompleteName.Value;

                if (model.DisplayName != null && model.DisplayName.HasValue)
                    result.DisplayName = model.DisplayName.Value;

                if (model.DefaultApplicationUserProfileName != null && model.DefaultApplicationUserProfileName.HasValue)
                    result.DefaultApplicationUserProfileName = model.DefaultApplicationUserProfileName.Value;

                if (model.OldId != null && model.OldId.HasValue)
                    result.OldId = model.OldId.Value;

                if (model.Surname != null && model.Surname.HasValue)
                    result.Surname = model.Surname.Value;
            }

            return result;
        }

        /// <summary>
        /// Mirrors the search-parameter list overload. It returns null for a missing or childless
        /// tree, otherwise one item per child in order, including null items for children without a
        /// model.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetUserByCodeInMarketplaceQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserByCodeInMarketplaceQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetUserByCodeInMarketplaceQueryResultSetDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetUserByCodeInMarketplaceQueryResultSetDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetUserByCodeInMarketplaceQueryResultSetDataContract>();

                foreach (GetUserByCodeInMarketplaceQueryResultSetModelValueNode valueNode in models.ChildNodes)
                {
                    result.Items.Add(Transform(valueNode.Value));
                }
            }

            return result;
        }
    }
}
