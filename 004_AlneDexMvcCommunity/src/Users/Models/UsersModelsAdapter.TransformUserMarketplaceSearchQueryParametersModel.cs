/*
 * Converts MVC-side user marketplace search parameter models into data contracts for the community
 * users service. The single-model Transform builds a new contract and copies only those criteria
 * whose wrapper on the model is present and reports HasValue, so every other contract property
 * keeps its default. The tree overload walks the child nodes of a NodeBase, passes each node's
 * Value to Transform, and collects the results in a CustomListDataContract. Both overloads return
 * null rather than an empty object when there is nothing to convert, so callers must check for
 * null.
 */
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// A null model gives a null result, not an empty contract. For example, a model whose only
        /// set wrapper is CompanyCode produces a contract with just CompanyCode and InternalUID
        /// assigned, and every other property at its default.
        /// </summary>
        public static UserMarketplaceSearchQueryParametersDataContract Transform(UserMarketplaceSearchQueryParametersModel model)
        {
            UserMarketplaceSearchQueryParametersDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new UserMarketplaceSearchQueryParametersDataContract();
                {
                    if (model != null)
                    {
                        // InternalUID is copied without any HasValue test, so it is assigned on
                        // every non-null model, even when it holds its own default.
                        dataContract.InternalUID = model.InternalUID;
                    }
                    // Each criterion below follows the same pattern. A null wrapper and a wrapper
                    // without a value both mean "not specified", so the contract property is never
                    // overwritten and keeps whatever value the contract starts with.
                    if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    {
                        dataContract.CompanyCode = model.CompanyCode.Value;
                    }
                    if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                    {
                        dataContract.AllWords2Search = model.AllWords2Search.Value;
                    }
                    if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue)
                    {
                        dataContract.ExactPhrase2Search = model.ExactPhrase2Search.Value;
                    }
                    if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue)
                    {
                        dataContract.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
                    }
                    if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue)
                    {
                        dataContract.WordsToExclude2Search = model.WordsToExclude2Search.Value;
                    }
                    if (model.UserShortName != null && model.UserShortName.HasValue)
                    {
                        dataContract.UserShortName = model.UserShortName.Value;
                    }
                    if (model.UserName != null && model.UserName.HasValue)
                    {
                        dataContract.UserName = model.UserName.Value;
                    }
                    if (model.UserType != null && model.UserType.HasValue)
                    {
                        // For UserType, MembershipState, State, Gender and OrderParam, the
                        // wrapper's Value is unwrapped once more with .Value. The contract
                        // therefore receives the inner value rather than the wrapped object.
                        dataContract.UserType = model.UserType.Value.Value;
                    }
                    if (model.UserMembershipDate != null && model.UserMembershipDate.HasValue)
                    {
                        dataContract.UserMembershipDate = model.UserMembershipDate.Value;
                    }
                    // The From and To bounds are copied independently, so a query can carry either
                    // one without the other, and their relative order is not checked in this
                    // method.
                    if (model.UserMembershipDateFrom != null && model.UserMembershipDateFrom.HasValue)
                    {
                        dataContract.UserMembershipDateFrom = model.UserMembershipDateFrom.Value;
                    }
                    if (model.UserMembershipDateTo != null && model.UserMembershipDateTo.HasValue)
                    {
                        dataContract.UserMembershipDateTo = model.UserMembershipDateTo.Value;
                    }
                    if (model.MembershipState != null && model.MembershipState.HasValue)
                    {
                        dataContract.MembershipState = model.MembershipState.Value.Value;
                    }
                    if (model.State != null && model.State.HasValue)
                    {
                        dataContract.State = model.State.Value.Value;
                    }
                    if (model.DisplayName != null && model.DisplayName.HasValue)
                    {
                        dataContract.DisplayName = model.DisplayName.Value;
                    }
                    if (model.Email != null && model.Email.HasValue)
                    {
                        dataContract.Email = model.Email.Value;
                    }
                    if (model.JobTitle != null && model.JobTitle.HasValue)
                    {
                        dataContract.JobTitle = model.JobTitle.Value;
                    }
                    if (model.IdNumber != null && model.IdNumber.HasValue)
                    {
                        dataContract.IdNumber = model.IdNumber.Value;
                    }
                    if (model.Phone != null && model.Phone.HasValue)
                    {
                        dataContract.Phone = model.Phone.Value;
                    }
                    if (model.Fax != null && model.Fax.HasValue)
                    {
                        dataContract.Fax = model.Fax.Value;
                    }
                    if (model.MemberIn != null && model.MemberIn.HasValue)
                    {
                        dataContract.MemberIn = model.MemberIn.Value;
                    }
                    if (model.CompleteName != null && model.CompleteName.HasValue)
                    {
                        dataContract.CompleteName = model.CompleteName.Value;
                    }
                    if (model.Gender != null && model.Gender.HasValue)
                    {
                        dataContract.Gender = model.Gender.Value.Value;
                    }
                    if (model.Address != null && model.Address.HasValue)
                    {
                        dataContract.Address = model.Address.Value;
                    }
                    if (model.ZipCode != null && model.ZipCode.HasValue)
                    {
                        dataContract.ZipCode = model.ZipCode.Value;
                    }
                    if (model.Country != null && model.Country.HasValue)
                    {
                        dataContract.Country = model.Country.Value;
                    }
                    if (model.StateProvince != null && model.StateProvince.HasValue)
                    {
                        dataContract.StateProvince = model.StateProvince.Value;
                    }
                    if (model.StartIdx != null && model.StartIdx.HasValue)
                    {
                        // StartIdx and EndIdx are also copied one at a time, so a query may
                        // specify only a start index or only an end index.
                        dataContract.StartIdx = model.StartIdx.Value;
                    }
                    if (model.EndIdx != null && model.EndIdx.HasValue)
                    {
                        dataContract.EndIdx = model.EndIdx.Value;
                    }
                    if (model.OrderParam != null && model.OrderParam.HasValue)
                    {
                        dataContract.OrderParam = model.OrderParam.Value.Value;
                    }
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Null is returned both for a null tree and for a tree without child nodes, so callers
        /// cannot tell these two cases apart from the result.
        /// </summary>
        public static CustomListDataContract<UserMarketplaceSearchQueryParametersDataContract> Transform(NodeBase<UserMarketplaceSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<UserMarketplaceSearchQueryParametersDataContract> dataContracts = null;

            if ((models != null) && (models.HasChildNodes))
            {
                dataContracts = new CustomListDataContract<UserMarketplaceSearchQueryParametersDataContract>();
                // The Items collection is assigned here so that the loop below has a list to add
                // to; the outer contract is only created once at least one child node exists.
                dataContracts.Items = new CustomList<UserMarketplaceSearchQueryParametersDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Only the direct ChildNodes are visited, and each child's Value is converted
                    // on its own. A null Value passed to the single-model Transform comes back as
                    // null and is still added, so Items can contain null entries alongside
                    // converted contracts.
                    dataContracts.Items.Add(Transform(model.Value));
                };
            }

            return dataContracts;
        }
    }
}
