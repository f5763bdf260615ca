/*
 * Converts user-management search parameters from their MVC model form into the service data
 * contract, either one at a time or as a list built from a tree node's children. The single-item
 * Transform copies each optional model field only when its wrapper is non-null and reports
 * HasValue, so filters left unset keep the contract's own defaults. The list Transform walks the
 * node's child nodes in order and passes each node's Value through the single-item Transform.
 */
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Data.Base;
using Fenlalio.CommonLibrary.SOA.Data.Base.Generated;
using Fenlalio.Translator.Mvc;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        #region Custom Model Methods
        /// <summary>
        /// Returns null for a null model; otherwise it returns a new contract in which each
        /// optional field is filled only if the model has set it.
        /// </summary>
        public static UserManagementSearchQueryParametersDataContract Transform(UserManagementSearchQueryParametersModel model)
        {
            UserManagementSearchQueryParametersDataContract retVal = null;

            if (model != null)
            {
                retVal = new UserManagementSearchQueryParametersDataContract();
                if (model != null)
                {
                    // InternalUID is assigned without any HasValue test, unlike every field below
                    // it, so whatever the model holds here is carried over as it stands.
                    retVal.InternalUID = model.InternalUID;
                }
                // Each test checks the wrapper reference for null before HasValue, so a missing
                // wrapper and an empty one are handled alike; for example, a model with only Email
                // set yields a contract where only Email differs from its defaults.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    retVal.CompanyCode = model.CompanyCode.Value;
                }
                if (model.Blocked != null && model.Blocked.HasValue)
                {
                    retVal.Blocked = model.Blocked.Value;
                }
                if (model.UserShortName != null && model.UserShortName.HasValue)
                {
                    retVal.UserShortName = model.UserShortName.Value;
                }
                if (model.UserName != null && model.UserName.HasValue)
                {
                    retVal.UserName = model.UserName.Value;
                }
                if (model.UserMembershipDate != null && model.UserMembershipDate.HasValue)
                {
                    retVal.UserMembershipDate = model.UserMembershipDate.Value;
                }
                if (model.UserMembershipDateFrom != null && model.UserMembershipDateFrom.HasValue)
                {
                    retVal.UserMembershipDateFrom = model.UserMembershipDateFrom.Value;
                }
                if (model.UserMembershipDateTo != null && model.UserMembershipDateTo.HasValue)
                {
                    retVal.UserMembershipDateTo = model.UserMembershipDateTo.Value;
                }
                if (model.MembershipState != null && model.MembershipState.HasValue)
                {
                    // The wrapper's Value has its own Value member, so a second Value is read to
                    // reach the stored value; State, Gender and OrderParam are unwrapped the same
                    // way.
                    retVal.MembershipState = model.MembershipState.Value.Value;
                }
                if (model.State != null && model.State.HasValue)
                {
                    retVal.State = model.State.Value.Value;
                }
                if (model.DisplayName != null && model.DisplayName.HasValue)
                {
                    retVal.DisplayName = model.DisplayName.Value;
                }
                if (model.Email != null && model.Email.HasValue)
                {
                    retVal.Email = model.Email.Value;
                }
                if (model.JobTitle != null && model.JobTitle.HasValue)
                {
                    retVal.JobTitle = model.JobTitle.Value;
                }
                if (model.IdNumber != null && model.IdNumber.HasValue)
                {
                    retVal.IdNumber = model.IdNumber.Value;
                }
                if (model.Phone != null && model.Phone.HasValue)
                {
                    retVal.Phone = model.Phone.Value;
                }
                if (model.Fax != null && model.Fax.HasValue)
                {
                    retVal.Fax = model.Fax.Value;
                }
                if (model.MemberIn != null && model.MemberIn.HasValue)
                {
                    retVal.MemberIn = model.MemberIn.Value;
                }
                if (model.CompleteName != null && model.CompleteName.HasValue)
                {
                    retVal.CompleteName = model.CompleteName.Value;
                }
                if (model.Gender != null && model.Gender.HasValue)
                {
                    retVal.Gender = model.Gender.Value.Value;
                }
                if (model.Address != null && model.Address.HasValue)
                {
                    retVal.Address = model.Address.Value;
                }
                if (model.ZipCode != null && model.ZipCode.HasValue)
                {
                    retVal.ZipCode = model.ZipCode.Value;
                }
                if (model.Country != null && model.Country.HasValue)
                {
                    retVal.Country = model.Country.Value;
                }
                if (model.StateProvince != null && model.StateProvince.HasValue)
                {
                    retVal.StateProvince = model.StateProvince.Value;
                }
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    // StartIdx and EndIdx are copied independently of each other, so a contract
                    // can receive one bound without the other.
                    retVal.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    retVal.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    retVal.OrderParam = model.OrderParam.Value.Value;
                }
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
                    retVal.AllWords2Search = model.AllWords2Search.Value;
                }
            }

            // The result is null only when the incoming model was null.
            return retVal;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no child nodes; for
        /// example, a node with three children yields a contract whose Items holds three entries in
        /// child order.
        /// </summary>
        public static CustomListDataContract<UserManagementSearchQueryParametersDataContract> Transform(NodeBase<UserManagementSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<UserManagementSearchQueryParametersDataContract> retVal = null;

            if (models != null && models.HasChildNodes)
            {
                retVal = new CustomListDataContract<UserManagementSearchQueryParametersDataContract>();
                // Items is given a fresh list here because the loop below calls Add on it.
                retVal.Items = new CustomList<UserManagementSearchQueryParametersDataContract>();

                foreach (UserManagementSearchQueryParametersModelValueNode model in models.ChildNodes)
                {
                    // A child whose Value is null still adds an entry, because the single-item
                    // Transform returns null for it instead of the child being skipped.
                    retVal.Items.Add(Transform(model.Value));
                }
            }
            return retVal;
        }
        #endregion
    }
}
