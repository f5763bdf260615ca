/*
 * Converts search filters for the all-users query from MVC models into service data contracts,
 * either one model at a time or a tree node's children into a list. The single-model overload
 * copies InternalUID, then copies each filter property only when its wrapper is non-null and holds
 * a value, so unset filters keep the contract's defaults. The node overload runs each child node's
 * value through the single-model overload. Both overloads return null, not an empty result, when
 * there is nothing to convert.
 */
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        #region Transforms
        /// <summary>
        /// Returns null for a null model; otherwise builds a new contract and copies the model's
        /// filters into it one by one, casting each wrapped Value to the contract's property type.
        /// </summary>
        public static UserSearchAllUsersQueryParametersDataContract Transform(UserSearchAllUsersQueryParametersModel model)
        {
            var result = default(UserSearchAllUsersQueryParametersDataContract);
            if (model != null)
            {
                // Inside this branch the model is already non-null, so the conditional always
                // takes InternalUID from the model.
                result = new UserSearchAllUsersQueryParametersDataContract
                {
                    InternalUID = model != null ? model.InternalUID : default(Guid)
                };

                //--- Native properties
                if (model.Blocked != null && model.Blocked.HasValue)
                {
                    // A wrapper that exists but has no value is treated like a missing one: for
                    // example, an empty Blocked leaves result.Blocked at whatever the contract
                    // initialises it to.
                    result.Blocked = (bool?)model.Blocked.Value;
                }
                if (model.UserName != null && model.UserName.HasValue)
                {
                    result.UserName = (string)model.UserName.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    result.UserCode = (string)model.UserCode.Value;
                }
                if (model.UserType != null && model.UserType.HasValue)
                {
                    // The casts to UserTypeDataContract here, and to BaseStateDataContract,
                    // GendersDataContract and UserSearchAllUsersOrderParamDataContract below,
                    // depend on an explicit conversion existing from the model's value type to
                    // these contract types.
                    result.UserType = (UserTypeDataContract)model.UserType.Value;
                }
                if (model.DisplayName != null && model.DisplayName.HasValue)
                {
                    result.DisplayName = (string)model.DisplayName.Value;
                }
                if (model.Email != null && model.Email.HasValue)
                {
                    result.Email = (string)model.Email.Value;
                }
                if (model.JobTitle != null && model.JobTitle.HasValue)
                {
                    result.JobTitle = (string)model.JobTitle.Value;
                }
                if (model.IdNumber != null && model.IdNumber.HasValue)
                {
                    result.IdNumber = (string)model.IdNumber.Value;
                }
                if (model.Phone != null && model.Phone.HasValue)
                {
                    result.Phone = (string)model.Phone.Value;
                }
                if (model.Fax != null && model.Fax.HasValue)
                {
                    result.Fax = (string)model.Fax.Value;
                }
                if (model.CompleteName != null && model.CompleteName.HasValue)
                {
                    result.CompleteName = (string)model.CompleteName.Value;
                }
                if (model.MemberIn != null && model.MemberIn.HasValue)
                {
                    result.MemberIn = (string)model.MemberIn.Value;
                }
                // CreateDateFrom and CreateDateTo are copied independently, and no order between
                // them is checked here, so one bound can be sent without the other.
                if (model.CreateDateFrom != null && model.CreateDateFrom.HasValue)
                {
                    result.CreateDateFrom = (DateTime?)model.CreateDateFrom.Value;
                }
                if (model.CreateDateTo != null && model.CreateDateTo.HasValue)
                {
                    result.CreateDateTo = (DateTime?)model.CreateDateTo.Value;
                }
                if (model.State != null && model.State.HasValue)
                {
                    result.State = (BaseStateDataContract)model.State.Value;
                }
                if (model.Gender != null && model.Gender.HasValue)
                {
                    result.Gender = (GendersDataContract)model.Gender.Value;
                }
                if (model.Address != null && model.Address.HasValue)
                {
                    result.Address = (string)model.Address.Value;
                }
                if (model.ZipCode != null && model.ZipCode.HasValue)
                {
                    result.ZipCode = (string)model.ZipCode.Value;
                }
                if (model.Province != null && model.Province.HasValue)
                {
                    result.Province = (string)model.Province.Value;
                }
                if (model.Country != null && model.Country.HasValue)
                {
                    result.Country = (string)model.Country.Value;
                }
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    // StartIdx and EndIdx are likewise copied on their own, so a contract may
                    // carry only one of the two indexes.
                    result.StartIdx = (long?)model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    result.EndIdx = (long?)model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    result.OrderParam = (UserSearchAllUsersOrderParamDataContract)model.OrderParam.Value;
                }
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
                    result.AllWords2Search = (string)model.AllWords2Search.Value;
                }
            }

            // Still null here when the incoming model was null.
            return result;
        }
        /// <summary>
        /// Returns null both when the node is null and when it has no child nodes. Only the direct
        /// children are converted: the node's own value and any deeper descendants are not. Items
        /// keep the order in which ChildNodes enumerates them.
        /// </summary>
        public static CustomListDataContract<UserSearchAllUsersQueryParametersDataContract> Transform(NodeBase<UserSearchAllUsersQueryParametersModelValueNode> models)
        {
            var result = default(CustomListDataContract<UserSearchAllUsersQueryParametersDataContract>);

            if (models != null)
            {
                if (models.HasChildNodes)
                {
                    // The list contract and its Items are created only once a child is known to
                    // exist, so callers never receive an empty list from this overload.
                    result = new CustomListDataContract<UserSearchAllUsersQueryParametersDataContract>();
                    result.Items = new CustomList<UserSearchAllUsersQueryParametersDataContract>();
                    foreach (var child in models.ChildNodes)
                    {
                        // A child whose Value is null is passed through the single-model overload
                        // and therefore adds a null entry to Items.
                        result.Items.Add(Transform(child.Value));
                    }
                }
            }

            return result;
        }
        #endregion
    }
}
