/*
 * Converts user access models into the service contracts used for updates and for references by
 * code. Each single-model method builds a new contract, copies InternalUID, and copies only those
 * properties whose wrapper reports HasValue, so unset fields keep the contract's defaults. The
 * tree overloads walk the direct child nodes of a NodeBase, run the matching single-model method
 * on each node's Value, and collect the results in a CustomList.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Search;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Users;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
	public static partial class UsersModelsAdapter
	{
		public static UserAccessUpdateDataContract TransformToUpdate(UserAccessModel model)
		{
			// Stays null when model is null, so callers get null rather than an empty contract.
			UserAccessUpdateDataContract result = null;

			if (model != null)
			{
				result = new UserAccessUpdateDataContract();

				// InternalUID is copied unconditionally; it is not a wrapped value.
				if (model != null) result.InternalUID = model.InternalUID;
				// A property is copied only when its wrapper exists and HasValue is true. For a
				// model with only UserName set, the contract gets InternalUID and UserName, and
				// every other property keeps its default.
				if (model.UserName != null && model.UserName.HasValue) result.UserName = model.UserName.Value;
				if (model.Password != null && model.Password.HasValue) result.Password = model.Password.Value;
				if (model.CertificateId != null && model.CertificateId.HasValue) result.CertificateId = model.CertificateId.Value;
				// For IsConfirmed, AccessType, Id, ActivationState, UserId and VersionNumber, the
				// wrapper's Value is read through a second .Value to reach the underlying value.
				if (model.IsConfirmed != null && model.IsConfirmed.HasValue) result.IsConfirmed = model.IsConfirmed.Value.Value;
				// Contact is a nested model, so it is converted through CommonModelsAdapter rather
				// than assigned directly.
				if (model.Contact != null && model.Contact.HasValue) result.Contact = CommonModelsAdapter.Transform(model.Contact.Value);
				if (model.PasswordDate != null && model.PasswordDate.HasValue) result.PasswordDate = model.PasswordDate.Value;
				if (model.StartDate != null && model.StartDate.HasValue) result.StartDate = model.StartDate.Value;
				if (model.EndDate != null && model.EndDate.HasValue) result.EndDate = model.EndDate.Value;
				if (model.ConfirmationGuid != null && model.ConfirmationGuid.HasValue) result.ConfirmationGuid = model.ConfirmationGuid.Value;
				if (model.DelegatedUserId != null && model.DelegatedUserId.HasValue) result.DelegatedUserId = model.DelegatedUserId.Value;
				if (model.AccessType != null && model.AccessType.HasValue) result.AccessType = model.AccessType.Value.Value;
				if (model.LimitFailedLoginAttempts != null && model.LimitFailedLoginAttempts.HasValue) result.LimitFailedLoginAttempts = model.LimitFailedLoginAttempts.Value;
				if (model.FailedLoginAttempts != null && model.FailedLoginAttempts.HasValue) result.FailedLoginAttempts = model.FailedLoginAttempts.Value;
				if (model.RecoveryAttempts != null && model.RecoveryAttempts.HasValue) result.RecoveryAttempts = model.RecoveryAttempts.Value;
				if (model.RecoveryBlockedDate != null && model.RecoveryBlockedDate.HasValue) result.RecoveryBlockedDate = model.RecoveryBlockedDate.Value;
				if (model.Id != null && model.Id.HasValue) result.Id = model.Id.Value.Value;
				if (model.ActivationState != null && model.ActivationState.HasValue) result.ActivationState = model.ActivationState.Value.Value;
				if (model.Code != null && model.Code.HasValue) result.Code = model.Code.Value;
				if (model.UserId != null && model.UserId.HasValue) result.UserId = model.UserId.Value.Value;
				if (model.VersionNumber != null && model.VersionNumber.HasValue) result.VersionNumber = model.VersionNumber.Value.Value;
			}

			return result;
		}

		public static CustomListDataContract<UserAccessUpdateDataContract> TransformToUpdate(NodeBase<UserAccessModelValueNode> models)
		{
			CustomListDataContract<UserAccessUpdateDataContract> result = null;

			// A null tree, or one without child nodes, returns null rather than an empty list.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<UserAccessUpdateDataContract>();
				result.Items = new CustomList<UserAccessUpdateDataContract>();
				// Only direct children are visited, in ChildNodes order; deeper descendants are
				// not converted.
				foreach (UserAccessModelValueNode item in models.ChildNodes)
				{
					// A child whose Value is null adds a null entry, since the single-model
					// overload returns null for null input.
					result.Items.Add(TransformToUpdate(item.Value));
				}
			}

			return result;
		}

		public static UserAccessReferencedUserAccessByCodeAttrGroupDataContract TransformToReferencedUserAccessByCodeAttrGroup(UserAccessModel model)
		{
			UserAccessReferencedUserAccessByCodeAttrGroupDataContract result = null;

			if (model != null)
			{
				// Carries only InternalUID, Code and UserName; every other model property is
				// ignored.
				result = new UserAccessReferencedUserAccessByCodeAttrGroupDataContract();

				if (model != null) result.InternalUID = model.InternalUID;
				if (model.Code != null && model.Code.HasValue) result.Code = model.Code.Value;
				if (model.UserName != null && model.UserName.HasValue) result.UserName = model.UserName.Value;
			}

			return result;
		}

		public static CustomListDataContract<UserAccessReferencedUserAccessByCodeAttrGroupDataContract> TransformToReferencedUserAccessByCodeAttrGroup(NodeBase<UserAccessModelValueNode> models)
		{
			CustomListDataContract<UserAccessReferencedUserAccessByCodeAttrGroupDataContract> result = null;

			// Null handling matches the update list overload: a tree with no children yields null.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<UserAccessReferencedUserAccessByCodeAttrGroupDataContract>();
				result.Items = new CustomList<UserAccessReferencedUserAccessByCodeAttrGroupDataContract>();
				foreach (UserAccessModelValueNode item in models.ChildNodes)
				{
					// Each child maps to exactly one entry, including a null entry when its Value
					// is null.
					result.Items.Add(TransformToReferencedUserAccessByCodeAttrGroup(item.Value));
				}
			}

			return result;
		}
	}
}
