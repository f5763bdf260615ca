/*
 * Converts user access models from the MVC layer into service data contracts in three shapes: a
 * full contract, a drop-down contract and a create contract. Each single-model method copies a
 * wrapped field only when its wrapper is non-null and reports HasValue, so any other field stays
 * as the newly built contract has it. Each list overload walks the child nodes of a tree node and
 * hands each node's Value to the single-model method of the same shape, gathering the results in a
 * CustomList. Only the full Transform also fills audit data, after every other field has been
 * copied.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model; otherwise it builds a new contract and copies the wrapped
        /// fields one by one. For example, a model whose UserName wraps "anna" and whose Password
        /// wrapper has HasValue false yields a contract with UserName "anna" and Password left at
        /// whatever the new contract holds.
        /// </summary>
        public static UserAccessDataContract Transform(UserAccessModel model)
        {
            UserAccessDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new UserAccessDataContract();

                // InternalUID is copied directly, without a wrapper check, so it is always carried
                // over.
                if (model != null)
                    dataContract.InternalUID = model.InternalUID;

                if (model.UserName != null && model.UserName.HasValue)
                    dataContract.UserName = model.UserName.Value;

                if (model.Password != null && model.Password.HasValue)
                    dataContract.Password = model.Password.Value;

                if (model.CertificateId != null && model.CertificateId.HasValue)
                    dataContract.CertificateId = model.CertificateId.Value;

                // IsConfirmed is cast to bool, and Id and UserId further down are cast to long,
                // before being stored in the contract.
                if (model.IsConfirmed != null && model.IsConfirmed.HasValue)
                    dataContract.IsConfirmed = (bool)model.IsConfirmed.Value;

                // Contact is a nested model, so it goes through CommonModelsAdapter.Transform
                // instead of being assigned as is.
                if (model.Contact != null && model.Contact.HasValue)
                    dataContract.Contact = CommonModelsAdapter.Transform(model.Contact.Value);

                if (model.PasswordDate != null && model.PasswordDate.HasValue)
                    dataContract.PasswordDate = model.PasswordDate.Value;

                if (model.StartDate != null && model.StartDate.HasValue)
                    dataContract.StartDate = model.StartDate.Value;

                if (model.EndDate != null && model.EndDate.HasValue)
                    dataContract.EndDate = model.EndDate.Value;

                if (model.ConfirmationGuid != null && model.ConfirmationGuid.HasValue)
                    dataContract.ConfirmationGuid = model.ConfirmationGuid.Value;

                if (model.DelegatedUserId != null && model.DelegatedUserId.HasValue)
                    dataContract.DelegatedUserId = model.DelegatedUserId.Value;

                // AccessType and ActivationState are converted by explicit casts to the contract's
                // own types rather than assigned directly.
                if (model.AccessType != null && model.AccessType.HasValue)
                    dataContract.AccessType = (AccessTypesDataContract)model.AccessType.Value;

                if (model.LimitFailedLoginAttempts != null && model.LimitFailedLoginAttempts.HasValue)
                    dataContract.LimitFailedLoginAttempts = model.LimitFailedLoginAttempts.Value;

                if (model.FailedLoginAttempts != null && model.FailedLoginAttempts.HasValue)
                    dataContract.FailedLoginAttempts = model.FailedLoginAttempts.Value;

                if (model.RecoveryAttempts != null && model.RecoveryAttempts.HasValue)
                    dataContract.RecoveryAttempts = model.RecoveryAttempts.Value;

                if (model.RecoveryBlockedDate != null && model.RecoveryBlockedDate.HasValue)
                    dataContract.RecoveryBlockedDate = model.RecoveryBlockedDate.Value;

                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = (long)model.Id.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dataContract.ActivationState = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)model.ActivationState.Value;

                if (model.Code != null && model.Code.HasValue)
                    dataContract.Code = model.Code.Value;

                if (model.UserId != null && model.UserId.HasValue)
                    dataContract.UserId = (long)model.UserId.Value;

                // Runs after all field copies and passes both the contract and the model to
                // ModelHelper.FillAuditData; TransformToCreate and TransformToDropDown have no
                // such step.
                ModelHelper.FillAuditData(dataContract, model);
            }

            return dataContract;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no child nodes, so callers
        /// must handle null for both cases. Each child's Value goes through the single-model
        /// Transform in the order ChildNodes yields them; a child whose Value is null adds a null
        /// item, because Transform returns null for a null model.
        /// </summary>
        public static CustomListDataContract<UserAccessDataContract> Transform(NodeBase<UserAccessModelValueNode> models)
        {
            CustomListDataContract<UserAccessDataContract> dataContract = null;

            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<UserAccessDataContract>();
                // Items is given a fresh CustomList here so that the loop below has a list to add
                // each converted child to.
                dataContract.Items = new CustomList<UserAccessDataContract>();

                foreach (UserAccessModelValueNode model in models.ChildNodes)
                    dataContract.Items.Add(UsersModelsAdapter.Transform(model.Value));
            }

            return dataContract;
        }

        /// <summary>
        /// Builds the small contract used for drop-down lists: only InternalUID, Id and UserName
        /// are copied, each Id and UserName only when its wrapper is present and has a value. A
        /// null model gives null.
        /// </summary>
        public static UserAccessDropDownDataContract TransformToDropDown(UserAccessModel model)
        {
            UserAccessDropDownDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new UserAccessDropDownDataContract();

                if (model != null)
                    dataContract.InternalUID = model.InternalUID;

                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;

                if (model.UserName != null && model.UserName.HasValue)
                    dataContract.UserName = model.UserName.Value;
            }

            return dataContract;
        }

        /// <summary>
        /// Follows the same rules as the list Transform: a null node or one without child nodes
        /// gives null, and each child's Value goes through the single-model TransformToDropDown, so
        /// a null Value adds a null item.
        /// </summary>
        public static CustomListDataContract<UserAccessDropDownDataContract> TransformToDropDown(NodeBase<UserAccessModelValueNode> models)
        {
            CustomListDataContract<UserAccessDropDownDataContract> dataContract = null;

            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<UserAccessDropDownDataContract>();
                dataContract.Items = new CustomList<UserAccessDropDownDataContract>();

                foreach (UserAccessModelValueNode model in models.ChildNodes)
                    dataContract.Items.Add(UsersModelsAdapter.TransformToDropDown(model.Value));
            }

            return dataContract;
        }

        /// <summary>
        /// Copies the same fields as Transform, with the same wrapper checks, casts and Contact
        /// conversion, into a create contract. It differs only in the contract type and in skipping
        /// the audit data step. A null model gives null.
        /// </summary>
        public static UserAccessCreateDataContract TransformToCreate(UserAccessModel model)
        {
            UserAccessCreateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new UserAccessCreateDataContract();

                if (model != null)
                    dataContract.InternalUID = model.InternalUID;

                if (model.UserName != null && model.UserName.HasValue)
                    dataContract.UserName = model.UserName.Value;

                if (model.Password != null && model.Password.HasValue)
                    dataContract.Password = model.Password.Value;

                if (model.CertificateId != null && model.CertificateId.HasValue)
                    dataContract.CertificateId = model.CertificateId.Value;

                if (model.IsConfirmed != null && model.IsConfirmed.HasValue)
                    dataContract.IsConfirmed = (bool)model.IsConfirmed.Value;

                if (model.Contact != null && model.Contact.HasValue)
                    dataContract.Contact = CommonModelsAdapter.Transform(model.Contact.Value);

                if (model.PasswordDate != null && model.PasswordDate.HasValue)
                    dataContract.PasswordDate = model.PasswordDate.Value;

                if (model.StartDate != null && model.StartDate.HasValue)
                    dataContract.StartDate = model.StartDate.Value;

                if (model.EndDate != null && model.EndDate.HasValue)
                    dataContract.EndDate = model.EndDate.Value;

                if (model.ConfirmationGuid != null && model.ConfirmationGuid.HasValue)
                    dataContract.ConfirmationGuid = model.ConfirmationGuid.Value;

                if (model.DelegatedUserId != null && model.DelegatedUserId.HasValue)
                    dataContract.DelegatedUserId = model.DelegatedUserId.Value;

                if (model.AccessType != null && model.AccessType.HasValue)
                    dataContract.AccessType = (AccessTypesDataContract)model.AccessType.Value;

                if (model.LimitFailedLoginAttempts != null && model.LimitFailedLoginAttempts.HasValue)
                    dataContract.LimitFailedLoginAttempts = model.LimitFailedLoginAttempts.Value;

                if (model.FailedLoginAttempts != null && model.FailedLoginAttempts.HasValue)
                    dataContract.FailedLoginAttempts = model.FailedLoginAttempts.Value;

                if (model.RecoveryAttempts != null && model.RecoveryAttempts.HasValue)
                    dataContract.RecoveryAttempts = model.RecoveryAttempts.Value;

                if (model.RecoveryBlockedDate != null && model.RecoveryBlockedDate.HasValue)
                    dataContract.RecoveryBlockedDate = model.RecoveryBlockedDate.Value;

                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = (long)model.Id.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dataContract.ActivationState = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)model.ActivationState.Value;

                if (model.Code != null && model.Code.HasValue)
                    dataContract.Code = model.Code.Value;

                if (model.UserId != null && model.UserId.HasValue)
                    dataContract.UserId = (long)model.UserId.Value;
            }

            return dataContract;
        }

        /// <summary>
        /// Returns null for a null node or one with no child nodes; otherwise each child's Value
        /// goes through the single-model TransformToCreate in enumeration order, and a null Value
        /// adds a null item.
        /// </summary>
        public static CustomListDataContract<UserAccessCreateDataContract> TransformToCreate(NodeBase<UserAccessModelValueNode> models)
        {
            CustomListDataContract<UserAccessCreateDataContract> dataContract = null;

            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<UserAccessCreateDataContract>();
                dataContract.Items = new CustomList<UserAccessCreateDataContract>();

                foreach (UserAccessModelValueNode model in models.ChildNodes)
                    dataContract.Items.Add(UsersModelsAdapter.TransformToCreate(model.Value));
            }

            return dataContract;
        }
    }
}
