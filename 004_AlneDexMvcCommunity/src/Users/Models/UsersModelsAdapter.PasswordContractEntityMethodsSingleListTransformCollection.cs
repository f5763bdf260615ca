/*
 * Converts password security settings between the MVC model and three service contract shapes
 * (plain, create, update), one item or a tree of nodes at a time. Model-to-contract methods copy
 * only the fields the model holds a value for, and their list forms run the single-item method on
 * each child node. Contract-to-model methods fill a given model or create one, and set each
 * field's original value to the loaded value. The list merge methods match contracts to existing
 * nodes by InternalUID, updating matches in place and appending the rest.
 */
using Fenlalio.CommonLibrary.MvcLib.SOA;
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.ModelFilter;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.Users.Models
{
	public static partial class UsersModelsAdapter
	{
		#region <PasswordSecuritySettingsDataContract> entity methods; single, list, TransformCollection

		/// <summary>
		/// Returns null for a null model. Optional fields are copied only when the model's wrapper
		/// exists and holds a value, so unset fields keep the contract's defaults. Audit data is
		/// copied last, and only this plain form copies it.
		/// </summary>
		public static PasswordSecuritySettingsDataContract Transform(PasswordSecuritySettingsModel model)
		{
			PasswordSecuritySettingsDataContract dc = null;

			if (model != null)
			{
				dc = new PasswordSecuritySettingsDataContract();

				if (model != null)
					dc.InternalUID = model.InternalUID;

				// The guard checks both that the wrapper object exists and that it holds a value,
				// so an unset limit never overwrites the contract.
				if (model.AttemptsLimit != null && model.AttemptsLimit.HasValue)
					dc.AttemptsLimit = model.AttemptsLimit.Value;

				if (model.CaptchaEnable != null && model.CaptchaEnable.HasValue)
					dc.CaptchaEnable = model.CaptchaEnable.Value;

				if (model.RecoveryConfigurationIds != null)
					dc.RecoveryConfigurationIds = model.RecoveryConfigurationIds.Transform();

				// Id's value is unwrapped twice because the wrapper's Value is itself a nullable.
				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;

				ModelHelper.FillAuditData(dc, model);

			}

			return dc;
		}

		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children. A child whose
		/// Value is null adds a null item, because the single-item Transform returns null for it.
		/// </summary>
		public static CustomListDataContract<PasswordSecuritySettingsDataContract> Transform(NodeBase<PasswordSecuritySettingsModelValueNode> models)
		{
			CustomListDataContract<PasswordSecuritySettingsDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<PasswordSecuritySettingsDataContract>();
				dcs.Items = new CustomList<PasswordSecuritySettingsDataContract>();
				foreach (PasswordSecuritySettingsModelValueNode node in models.ChildNodes)
					dcs.Items.Add(Transform(node.Value));

			}
			return dcs;
		}
		/// <summary>
		/// Same mapping as Transform(model), but no audit data is copied into the create contract.
		/// </summary>
		public static PasswordSecuritySettingsCreateDataContract TransformToCreate(PasswordSecuritySettingsModel model)
		{
			PasswordSecuritySettingsCreateDataContract dc = null;

			if (model != null)
			{
				dc = new PasswordSecuritySettingsCreateDataContract();

				if (model != null)
					dc.InternalUID = model.InternalUID;

				if (model.AttemptsLimit != null && model.AttemptsLimit.HasValue)
					dc.AttemptsLimit = model.AttemptsLimit.Value;

				if (model.CaptchaEnable != null && model.CaptchaEnable.HasValue)
					dc.CaptchaEnable = model.CaptchaEnable.Value;

				if (model.RecoveryConfigurationIds != null)
					dc.RecoveryConfigurationIds = model.RecoveryConfigurationIds.Transform();

				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;

			}

			return dc;
		}
		public static CustomListDataContract<PasswordSecuritySettingsCreateDataContract> TransformToCreate(NodeBase<PasswordSecuritySettingsModelValueNode> models)
		{
			CustomListDataContract<PasswordSecuritySettingsCreateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<PasswordSecuritySettingsCreateDataContract>();
				dcs.Items = new CustomList<PasswordSecuritySettingsCreateDataContract>();
				foreach (PasswordSecuritySettingsModelValueNode node in models.ChildNodes)
					dcs.Items.Add(TransformToCreate(node.Value));

			}
			return dcs;
		}

		/// <summary>
		/// Same as the create mapping, plus VersionNumber, which only the update contract carries.
		/// </summary>
		public static PasswordSecuritySettingsUpdateDataContract TransformToUpdate(PasswordSecuritySettingsModel model)
		{
			PasswordSecuritySettingsUpdateDataContract dc = null;

			if (model != null)
			{
				dc = new PasswordSecuritySettingsUpdateDataContract();

				if (model != null)
					dc.InternalUID = model.InternalUID;

				if (model.AttemptsLimit != null && model.AttemptsLimit.HasValue)
					dc.AttemptsLimit = model.AttemptsLimit.Value;

				if (model.CaptchaEnable != null && model.CaptchaEnable.HasValue)
					dc.CaptchaEnable = model.CaptchaEnable.Value;

				if (model.RecoveryConfigurationIds != null)
					dc.RecoveryConfigurationIds = model.RecoveryConfigurationIds.Transform();

				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;

				if (model.VersionNumber != null && model.VersionNumber.HasValue)
					dc.VersionNumber = model.VersionNumber.Value.Value;

			}

			return dc;
		}
		public static CustomListDataContract<PasswordSecuritySettingsUpdateDataContract> TransformToUpdate(NodeBase<PasswordSecuritySettingsModelValueNode> models)
		{
			CustomListDataContract<PasswordSecuritySettingsUpdateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<PasswordSecuritySettingsUpdateDataContract>();
				dcs.Items = new CustomList<PasswordSecuritySettingsUpdateDataContract>();
				foreach (PasswordSecuritySettingsModelValueNode node in models.ChildNodes)
					dcs.Items.Add(TransformToUpdate(node.Value));

			}
			return dcs;
		}
		/// <summary>
		/// A null contract returns the model untouched, which may be null. Id and
		/// RecoveryConfigurationIds are always overwritten. AttemptsLimit and CaptchaEnable change
		/// only when the contract has a value, so a null there keeps whatever the model held
		/// before.
		/// </summary>
		public static PasswordSecuritySettingsModel Transform(PasswordSecuritySettingsModel model, PasswordSecuritySettingsDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new PasswordSecuritySettingsModel();

				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				// The original value is set to the loaded value, so freshly loaded fields start
				// equal to their originals.
				model.Id.OriginalValue = model.Id.Value;

				if (dc.AttemptsLimit.HasValue)
				{
					model.AttemptsLimit.Value = dc.AttemptsLimit;
					model.AttemptsLimit.OriginalValue = model.AttemptsLimit.Value;
				}

				if (dc.CaptchaEnable.HasValue)
				{
					model.CaptchaEnable.Value = dc.CaptchaEnable;
					model.CaptchaEnable.OriginalValue = model.CaptchaEnable.Value;
				}

				// The ID collection is always replaced. It is marked as saved only after its
				// original value has been set.
				model.RecoveryConfigurationIds.Value = dc.RecoveryConfigurationIds.TransformToNodeCollectionBase();
				model.RecoveryConfigurationIds.OriginalValue = model.RecoveryConfigurationIds.Value;
				model.RecoveryConfigurationIds.MarkAsSaved();
				ModelAdapterHelper.FillModelAudit(model, dc);

			}
			return model;
		}
		/// <summary>
		/// Merges contracts into the node tree. If the contract list is null or empty, the list is
		/// returned unchanged, even when it is null. Otherwise a missing list is created and
		/// HasMoreChildNodes is copied from the contracts.
		/// </summary>
		public static NodeBase<PasswordSecuritySettingsModelValueNode> Transform(NodeBase<PasswordSecuritySettingsModelValueNode> list, CustomListDataContract<PasswordSecuritySettingsDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<PasswordSecuritySettingsModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Keys the existing models by InternalUID. ToDictionary throws if two existing
				// nodes share an InternalUID.
				Dictionary<Guid, PasswordSecuritySettingsModel> datas = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (PasswordSecuritySettingsDataContract dc in dcs.Items)
				{
					// Example: the list holds A and the contracts are [B, A, B]. B is appended, A
					// is updated in place, and the second B updates the model just added, so the
					// list ends as A, B.
					if (!datas.ContainsKey(dc.InternalUID))
					{
						// The null is cast so that the contract-reading overload is chosen, which
						// builds a new model.
						PasswordSecuritySettingsModel newModel = Transform((PasswordSecuritySettingsModel)null, dc);
						list.AddChildNode(new PasswordSecuritySettingsModelValueNode(newModel));
						// Recording the new model here means a repeated InternalUID later in the
						// same batch updates it instead of adding a second node.
						datas.Add(dc.InternalUID, newModel);
					}
					else
					{
						Transform(datas[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Create-contract counterpart of the loader above. It has the same null rules and field
		/// rules but copies no audit data.
		/// </summary>
		public static PasswordSecuritySettingsModel Transform(PasswordSecuritySettingsModel model, PasswordSecuritySettingsCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new PasswordSecuritySettingsModel();

				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				if (dc.AttemptsLimit.HasValue)
				{
					model.AttemptsLimit.Value = dc.AttemptsLimit;
					model.AttemptsLimit.OriginalValue = model.AttemptsLimit.Value;
				}

				if (dc.CaptchaEnable.HasValue)
				{
					model.CaptchaEnable.Value = dc.CaptchaEnable;
					model.CaptchaEnable.OriginalValue = model.CaptchaEnable.Value;
				}

				model.RecoveryConfigurationIds.Value = dc.RecoveryConfigurationIds.TransformToNodeCollectionBase();
				model.RecoveryConfigurationIds.OriginalValue = model.RecoveryConfigurationIds.Value;
				model.RecoveryConfigurationIds.MarkAsSaved();
			}
			return model;
		}
		/// <summary>
		/// Same merge as for plain contracts: a null or empty batch returns the list unchanged,
		/// existing InternalUIDs are updated, and new ones are appended once.
		/// </summary>
		public static NodeBase<PasswordSecuritySettingsModelValueNode> Transform(NodeBase<PasswordSecuritySettingsModelValueNode> list, CustomListDataContract<PasswordSecuritySettingsCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<PasswordSecuritySettingsModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, PasswordSecuritySettingsModel> datas = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (PasswordSecuritySettingsCreateDataContract dc in dcs.Items)
				{
					if (!datas.ContainsKey(dc.InternalUID))
					{
						PasswordSecuritySettingsModel newModel = Transform((PasswordSecuritySettingsModel)null, dc);
						list.AddChildNode(new PasswordSecuritySettingsModelValueNode(newModel));
						datas.Add(dc.InternalUID, newModel);
					}
					else
					{
						Transform(datas[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}



		#endregion

	}
}
