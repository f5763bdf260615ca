/*
 * Converts user access logging view models into service data contracts, either for a general
 * contract or for a create contract, and does the same for a tree of model nodes. Each
 * single-model method copies only those model properties whose wrapper is present and reports a
 * value, so anything absent keeps the contract's default. The tree methods walk the root's child
 * nodes in order and send each node's value through the matching single-model method. Only the
 * general Transform fills audit data. The create variant copies the same property set without it.
 */
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
        {
        /// <summary>
        /// Returns null when the model is null. Otherwise it returns a new contract built property
        /// by property, with audit data added last.
        /// </summary>
        public static UserAccessLoggingDataContract Transform(UserAccessLoggingModel model)
            {
            // Starts as null so that a null model falls straight through to the return with no
            // contract created.
            UserAccessLoggingDataContract dataContract = null;
            if (model != null)
                {
                dataContract = new UserAccessLoggingDataContract();
                // InternalUID is the only property copied without any presence check, so it is
                // always carried over, even when empty or default.
                if (model != null)
                    dataContract.InternalUID = model.InternalUID;
                // The pattern for every property that follows is the same: a missing wrapper, or
                // one whose HasValue is false, skips the assignment. For example, a model whose
                // UserCode wrapper exists but has no value yields a contract whose UserCode is
                // left at its default.
                if (model.UserCode != null && model.UserCode.HasValue)
                    dataContract.UserCode = model.UserCode.Value;
                if (model.DisplayName != null && model.DisplayName.HasValue)
                    dataContract.DisplayName = model.DisplayName.Value;
                if (model.Username != null && model.Username.HasValue)
                    dataContract.Username = model.Username.Value;
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dataContract.CompanyCode = model.CompanyCode.Value;
                if (model.CompanyName != null && model.CompanyName.HasValue)
                    dataContract.CompanyName = model.CompanyName.Value;
                if (model.PortalCode != null && model.PortalCode.HasValue)
                    dataContract.PortalCode = model.PortalCode.Value;
                if (model.ApplicationName != null && model.ApplicationName.HasValue)
                    dataContract.ApplicationName = model.ApplicationName.Value;
                // LoginDate, AccessType, ResultState and Id unwrap twice (Value.Value), because
                // the wrapped value itself holds another Value. The other properties are assigned
                // after a single unwrap.
                if (model.LoginDate != null && model.LoginDate.HasValue)
                    dataContract.LoginDate = model.LoginDate.Value.Value;
                // Unlike LoginDate, LogoutDate is assigned after one unwrap, so the contract
                // receives the inner value as it stands.
                if (model.LogoutDate != null && model.LogoutDate.HasValue)
                    dataContract.LogoutDate = model.LogoutDate.Value;
                if (model.AccessType != null && model.AccessType.HasValue)
                    dataContract.AccessType = model.AccessType.Value.Value;
                if (model.ResultState != null && model.ResultState.HasValue)
                    dataContract.ResultState = model.ResultState.Value.Value;
                if (model.Description != null && model.Description.HasValue)
                    dataContract.Description = model.Description.Value;
                if (model.BusinessCertificateId != null && model.BusinessCertificateId.HasValue)
                    dataContract.BusinessCertificateId = model.BusinessCertificateId.Value;
                if (model.BusinessCertificateThumbPrint != null && model.BusinessCertificateThumbPrint.HasValue)
                    dataContract.BusinessCertificateThumbPrint = model.BusinessCertificateThumbPrint.Value;
                if (model.IsUserManualLogin != null && model.IsUserManualLogin.HasValue)
                    dataContract.IsUserManualLogin = model.IsUserManualLogin.Value;
                if (model.LoginGUID != null && model.LoginGUID.HasValue)
                    dataContract.LoginGUID = model.LoginGUID.Value;
                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;

                // Runs after every property has been copied, passing both the finished contract
                // and the source model. TransformToCreate has no equivalent step.
                ModelHelper.FillAuditData(dataContract, model);
                }
            return dataContract;
            }

        /// <summary>
        /// Returns null, not an empty list, when the root is null or has no child nodes. For
        /// example, a root with three children gives three items in child order, and a root with
        /// zero children gives null.
        /// </summary>
        public static CustomListDataContract<UserAccessLoggingDataContract> Transform(TreeModel.NodeBase<UserAccessLoggingModelValueNode> models)
            {
            CustomListDataContract<UserAccessLoggingDataContract> dataContractList = null;
            if (models != null && models.HasChildNodes)
                {
                dataContractList = new CustomListDataContract<UserAccessLoggingDataContract>();
                // Items is assigned a fresh list before the loop so that each Add has a collection
                // to append to.
                dataContractList.Items = new CustomList<UserAccessLoggingDataContract>();
                // Only the direct children of the root are read, and deeper descendants are not
                // visited. A child whose Value is null adds a null item, because Transform returns
                // null for a null model.
                foreach (UserAccessLoggingModelValueNode model in models.ChildNodes)
                    dataContractList.Items.Add(Transform(model.Value));
                }
            return dataContractList;
            }

        /// <summary>
        /// Same null-in, null-out rule and the same per-property presence checks as Transform, but
        /// the result is the create contract type and no audit data is filled.
        /// </summary>
        public static UserAccessLoggingCreateDataContract TransformToCreate(UserAccessLoggingModel model)
            {
            UserAccessLoggingCreateDataContract dataContract = null;
            if (model != null)
                {
                dataContract = new UserAccessLoggingCreateDataContract();
                if (model != null)
                    dataContract.InternalUID = model.InternalUID;
                if (model.UserCode != null && model.UserCode.HasValue)
                    dataContract.UserCode = model.UserCode.Value;
                if (model.DisplayName != null && model.DisplayName.HasValue)
                    dataContract.DisplayName = model.DisplayName.Value;
                if (model.Username != null && model.Username.HasValue)
                    dataContract.Username = model.Username.Value;
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dataContract.CompanyCode = model.CompanyCode.Value;
                if (model.CompanyName != null && model.CompanyName.HasValue)
                    dataContract.CompanyName = model.CompanyName.Value;
                if (model.PortalCode != null && model.PortalCode.HasValue)
                    dataContract.PortalCode = model.PortalCode.Value;
                if (model.ApplicationName != null && model.ApplicationName.HasValue)
                    dataContract.ApplicationName = model.ApplicationName.Value;
                if (model.LoginDate != null && model.LoginDate.HasValue)
                    dataContract.LoginDate = model.LoginDate.Value.Value;
                if (model.LogoutDate != null && model.LogoutDate.HasValue)
                    dataContract.LogoutDate = model.LogoutDate.Value;
                if (model.AccessType != null && model.AccessType.HasValue)
                    dataContract.AccessType = model.AccessType.Value.Value;
                if (model.ResultState != null && model.ResultState.HasValue)
                    dataContract.ResultState = model.ResultState.Value.Value;
                if (model.Description != null && model.Description.HasValue)
                    dataContract.Description = model.Description.Value;
                if (model.BusinessCertificateId != null && model.BusinessCertificateId.HasValue)
                    dataContract.BusinessCertificateId = model.BusinessCertificateId.Value;
                if (model.BusinessCertificateThumbPrint != null && model.BusinessCertificateThumbPrint.HasValue)
                    dataContract.BusinessCertificateThumbPrint = model.BusinessCertificateThumbPrint.Value;
                if (model.IsUserManualLogin != null && model.IsUserManualLogin.HasValue)
                    dataContract.IsUserManualLogin = model.IsUserManualLogin.Value;
                if (model.LoginGUID != null && model.LoginGUID.HasValue)
                    dataContract.LoginGUID = model.LoginGUID.Value;
                // Id is copied into the create contract as well, using the same double unwrap as
                // in Transform.
                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;
                }
            // Null is returned only when the model was null. Otherwise this is the populated
            // create contract.
            return dataContract;
            }

        /// <summary>
        /// Mirrors the tree Transform. It returns null for a null or childless root, and otherwise
        /// one create contract per direct child in enumeration order.
        /// </summary>
        public static CustomListDataContract<UserAccessLoggingCreateDataContract> TransformToCreate(TreeModel.NodeBase<UserAccessLoggingModelValueNode> models)
            {
            CustomListDataContract<UserAccessLoggingCreateDataContract> dataContractList = null;
            if (models != null && models.HasChildNodes)
                {
                dataContractList = new CustomListDataContract<UserAccessLoggingCreateDataContract>();
                dataContractList.Items = new CustomList<UserAccessLoggingCreateDataContract>();
                foreach (UserAccessLoggingModelValueNode model in models.ChildNodes)
                    dataContractList.Items.Add(TransformToCreate(model.Value));
                }
            return dataContractList;
            }
		}
    }
