/*
 * Maps between service data contracts and MVC models for user search query parameters and for
 * password policy result sets. Each model field is a wrapper with Value and OriginalValue, and
 * loading from a contract sets both to the same value. The list overloads walk node trees or
 * contract lists and hand each item to the matching single-item overload. When a tree is loaded
 * from contracts, existing nodes are matched by InternalUID so they are updated rather than
 * duplicated. With null input, the updating overloads return what they were given, and the
 * model-to-contract overloads return null.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using AlneDex.Services.Community.Contracts.Users;
    using System;
    using System.Linq;
	using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using System.Collections.Generic;


    /// <summary>
    /// Class in charge to transform Mvc Models to Dtos and vice versa
    /// </summary>
	public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Transforms or updates the model to or with the data contract
        /// </summary>
        public static UserSearchAllUsersQueryParametersModel Transform(UserSearchAllUsersQueryParametersModel model, UserSearchAllUsersQueryParametersDataContract dc)
        {
            // With a null contract nothing is created: a null model comes back null, and an
            // existing model comes back unchanged.
            if (dc != null)
            {
                // A new model is made only when none is passed, so callers must use the return
                // value rather than rely on their own null reference being filled.
                if (model == null)
                {
                    model = new UserSearchAllUsersQueryParametersModel();
                }
                // InternalUID is copied unconditionally because the node-list overload uses it as
                // the key for matching contracts to existing models.
                model.InternalUID = dc.InternalUID;
                // Each field is copied only when the contract's value is non-null, so a null entry
                // leaves whatever the model already held; every branch dereferences the model's
                // wrapper, so that wrapper must exist on the model.
                if (dc.Blocked != null)
                {
                    model.Blocked.Value = dc.Blocked;
                    // Setting OriginalValue from the just-assigned Value makes both hold the
                    // contract's value, so the field starts with no difference between them.
                    model.Blocked.OriginalValue = model.Blocked.Value;
			    }

                if (dc.UserName != null)
                {
                    model.UserName.Value = dc.UserName;
                    model.UserName.OriginalValue = model.UserName.Value;
			    }

                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
			    }

                if (dc.UserType != null)
                {
                    model.UserType.Value = dc.UserType;
                    model.UserType.OriginalValue = model.UserType.Value;
			    }

                if (dc.DisplayName != null)
                {
                    model.DisplayName.Value = dc.DisplayName;
                    model.DisplayName.OriginalValue = model.DisplayName.Value;
			    }

                if (dc.Email != null)
                {
                    model.Email.Value = dc.Email;
                    model.Email.OriginalValue = model.Email.Value;
			    }

                if (dc.JobTitle != null)
                {
                    model.JobTitle.Value = dc.JobTitle;
                    model.JobTitle.OriginalValue = model.JobTitle.Value;
			    }

                if (dc.IdNumber != null)
                {
                    model.IdNumber.Value = dc.IdNumber;
                    model.IdNumber.OriginalValue = model.IdNumber.Value;
			    }

                if (dc.Phone != null)
                {
                    model.Phone.Value = dc.Phone;
                    model.Phone.OriginalValue = model.Phone.Value;
			    }

                if (dc.Fax != null)
                {
                    model.Fax.Value = dc.Fax;
                    model.Fax.OriginalValue = model.Fax.Value;
			    }

                if (dc.CompleteName != null)
                {
                    model.CompleteName.Value = dc.CompleteName;
                    model.CompleteName.OriginalValue = model.CompleteName.Value;
			    }

                if (dc.MemberIn != null)
                {
                    model.MemberIn.Value = dc.MemberIn;
                    model.MemberIn.OriginalValue = model.MemberIn.Value;
			    }

                // The date bounds follow the same rule independently: a contract carrying only
                // CreateDateTo updates that bound and keeps any earlier CreateDateFrom.
                if (dc.CreateDateFrom != null)
                {
                    model.CreateDateFrom.Value = dc.CreateDateFrom;
                    model.CreateDateFrom.OriginalValue = model.CreateDateFrom.Value;
			    }

                if (dc.CreateDateTo != null)
                {
                    model.CreateDateTo.Value = dc.CreateDateTo;
                    model.CreateDateTo.OriginalValue = model.CreateDateTo.Value;
			    }

                if (dc.State != null)
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
			    }

                if (dc.Gender != null)
                {
                    model.Gender.Value = dc.Gender;
                    model.Gender.OriginalValue = model.Gender.Value;
			    }

                if (dc.Address != null)
                {
                    model.Address.Value = dc.Address;
                    model.Address.OriginalValue = model.Address.Value;
			    }

                if (dc.ZipCode != null)
                {
                    model.ZipCode.Value = dc.ZipCode;
                    model.ZipCode.OriginalValue = model.ZipCode.Value;
			    }

                if (dc.Province != null)
                {
                    model.Province.Value = dc.Province;
                    model.Province.OriginalValue = model.Province.Value;
			    }

                if (dc.Country != null)
                {
                    model.Country.Value = dc.Country;
                    model.Country.OriginalValue = model.Country.Value;
			    }

                // The paging indices are also skipped on null; if a model already has StartIdx 20
                // and a later contract has a null StartIdx, the model keeps 20.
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

                // This is the last field handled, and the full-text search term obeys the same
                // null-skipping rule as the filters above.
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
			    }
            }
            return model;
        }
			
			
		/// <summary>
		/// Transforms or updates the model nodes to or with the data contracts
		/// </summary>
        public static NodeBase<UserSearchAllUsersQueryParametersModelValueNode> Transform(NodeBase<UserSearchAllUsersQueryParametersModelValueNode> list, CustomListDataContract<UserSearchAllUsersQueryParametersDataContract> dcs)
        {
			// A null or empty contract list returns the given list as is, even when that list is
			// null, and does not touch HasMoreChildNodes.
			if (dcs != null && dcs.Count > 0)
            {
				if (list == null) 
				{
					list = new NodeBase<UserSearchAllUsersQueryParametersModelValueNode>();
				}
                // The more-entities flag is taken from the contract list before merging, replacing
                // any earlier value on the tree.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The lookup maps the InternalUID of each existing child's model to that model, so
				// each incoming contract can find its counterpart.
				Dictionary<Guid, UserSearchAllUsersQueryParametersModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				UserSearchAllUsersQueryParametersModel mod;
                foreach (UserSearchAllUsersQueryParametersDataContract dc in dcs.Items)
                {
                    // Unknown UIDs get a new model and an appended node, and are then added to the
                    // lookup; if two contracts share a UID, the first creates the node and the
                    // second updates that same model.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
					    mod = Transform(null, dc);
					    list.AddChildNode(new UserSearchAllUsersQueryParametersModelValueNode(mod));
                        dict.Add(dc.InternalUID, mod);
                    }
                    else Transform(dict[dc.InternalUID], dc);
                }
            }
            return list;
        }


		
        /// <summary>
        /// Transform GetPasswordPolicyByCodeInMarketplaceQueryResultSet Model to Dto
        /// </summary>
        public static GetPasswordPolicyByCodeInMarketplaceQueryResultSetDataContract Transform(GetPasswordPolicyByCodeInMarketplaceQueryResultSetModel model)
        {
            // The result stays null when no model is given, so callers must expect null rather
            // than an empty contract.
            GetPasswordPolicyByCodeInMarketplaceQueryResultSetDataContract dto = null;
			if (model != null)
            {
				dto = new GetPasswordPolicyByCodeInMarketplaceQueryResultSetDataContract();
                if (model != null)
                {
                    dto.InternalUID = model.InternalUID;
                }

                // Code is copied only when its wrapper exists and reports HasValue; otherwise the
                // contract keeps its default Code.
                if (model.Code != null && model.Code.HasValue)
                {
                    dto.Code = model.Code.Value;
                }

                // Name follows the same rule, so a model with an unset Name produces a contract
                // whose Name is left at its default.
                if (model.Name != null && model.Name.HasValue)
                {
                    dto.Name = model.Name.Value;
                }

            }

            return dto;
        }
		
        /// <summary>
        /// Transform GetPasswordPolicyByCodeInMarketplaceQueryResultSet Model Nodes to Dto
        /// </summary>
        public static CustomListDataContract<GetPasswordPolicyByCodeInMarketplaceQueryResultSetDataContract> Transform(NodeBase<GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetPasswordPolicyByCodeInMarketplaceQueryResultSetDataContract> list = null;
			// A null tree, or one without child nodes, yields null rather than an empty contract
			// list.
			if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<GetPasswordPolicyByCodeInMarketplaceQueryResultSetDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetPasswordPolicyByCodeInMarketplaceQueryResultSetDataContract>();
                foreach (GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    // Each child's model goes through the single-model overload, keeping node
                    // order; a child with a null Value adds a null entry.
                    list.Items.Add(Transform(model.Value));
                }
            }
            return list;
        }
		
        /// <summary>
        /// Transforms or updates the GetPasswordPolicyByCodeInMarketplaceQueryResultSet Model from GetPasswordPolicyByCodeInMarketplaceQueryResultSet Dto
        /// </summary>
        public static GetPasswordPolicyByCodeInMarketplaceQueryResultSetModel Transform(GetPasswordPolicyByCodeInMarketplaceQueryResultSetModel model, GetPasswordPolicyByCodeInMarketplaceQueryResultSetDataContract dc)
        {
            // The same null rules apply here as in the search-parameter overload: no contract
            // means no change and no new model.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetPasswordPolicyByCodeInMarketplaceQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                // Unlike the search-parameter overload, Code and Name are copied unconditionally,
                // so whatever the contract holds replaces the model's value and becomes its
                // OriginalValue.
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }
            return model;
        }

    }
}
