/*
 * Converts between service data contracts and MVC models for resized images and custom settings.
 * For resized images, data flows from contract to model: each single-item Transform copies fields
 * and sets every OriginalValue equal to the freshly copied Value, and each list overload merges a
 * contract list into a node tree by InternalUID, calling the matching single-item overload per
 * entry. For custom settings, data flows the other way, from models to contracts, and the list
 * overloads walk the child nodes in order. No state is kept between calls. A null or empty source
 * returns the caller's model or list as passed (resized images) or null (custom settings).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GENERATED_DataContracts = AlneDex.Services.Community.Contracts.Common.Generated;
using GENERATED_Models = AlneDex.Mvc.Community.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using DCs = AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Common.Models
{
	public static partial class CommonModelsAdapter
    {
		#region ResizedImage

		/// <summary>
		/// Maps a read contract onto an existing model, or onto a new one when model is null. When
		/// dc is null, model comes back untouched, so a null model stays null.
		/// </summary>
		public static ResizedImageModel Transform(ResizedImageModel model, DCs.ResizedImageDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new ResizedImageModel();

				model.InternalUID = dc.InternalUID;
				// Each OriginalValue is set straight after its Value, so every mapped field starts
				// with OriginalValue equal to Value as its baseline.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Location.Value = dc.Location;
				model.Location.OriginalValue = model.Location.Value;
				model.ImageKey.Value = dc.ImageKey;
				model.ImageKey.OriginalValue = model.ImageKey.Value;
				model.ImageName.Value = dc.ImageName;
				model.ImageName.OriginalValue = model.ImageName.Value;
				// A null OwnerCompanyId leaves the model's current Value and OriginalValue in
				// place, so a reused model keeps an earlier owner.
				if (dc.OwnerCompanyId != null)
				{
					model.OwnerCompanyId.Value = dc.OwnerCompanyId;
					model.OwnerCompanyId.OriginalValue = model.OwnerCompanyId.Value;
				}
				// Audit data is filled only in this read overload; the Create and Update overloads
				// do not call it.
				ModelAdapterHelper.FillModelAudit(model, dc);

			}
			return model; 
		}

		public static NodeBase<ResizedImageModelValueNode> Transform(NodeBase<ResizedImageModelValueNode> list, CustomListDataContract<DCs.ResizedImageDataContract> dcs)
		{
			// A null or empty dcs returns list as given (possibly null) and leaves
			// HasMoreChildNodes unchanged.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<ResizedImageModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes the nodes already present by InternalUID so the contracts update them
				// instead of adding duplicates. ToDictionary throws if list already holds two
				// nodes with the same InternalUID.
				Dictionary<Guid, ResizedImageModel> modelsDir = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (DCs.ResizedImageDataContract dc in dcs.Items)
				{
					// A new UID gets a model, a node and an index entry, so a later contract with
					// the same UID updates that model rather than adding a second node. Example:
					// an empty list and contracts with UIDs A, B, A give two nodes, A then B, and
					// A ends with the third contract's values.
					if (!modelsDir.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new ResizedImageModelValueNode(model));
						modelsDir.Add(dc.InternalUID, model);
					}
					else
						Transform(modelsDir[dc.InternalUID], dc);
				}
			}
			return list;
		}

		/// <summary>
		/// Create
		/// </summary>
		public static ResizedImageModel Transform(ResizedImageModel model, DCs.ResizedImageCreateDataContract dc)
		{
			// Create overload: the same field mapping and OwnerCompanyId rule as the read
			// overload, without audit data.
			if (dc != null)
			{
				if (model == null)
					model = new ResizedImageModel();

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Location.Value = dc.Location;
				model.Location.OriginalValue = model.Location.Value;
				model.ImageKey.Value = dc.ImageKey;
				model.ImageKey.OriginalValue = model.ImageKey.Value;
				model.ImageName.Value = dc.ImageName;
				model.ImageName.OriginalValue = model.ImageName.Value;
				if (dc.OwnerCompanyId != null)
				{
					model.OwnerCompanyId.Value = dc.OwnerCompanyId;
					model.OwnerCompanyId.OriginalValue = model.OwnerCompanyId.Value;
				}
			}
			return model;
		}

		/// <summary>
		/// Create
		/// </summary>
		public static NodeBase<ResizedImageModelValueNode> Transform(NodeBase<ResizedImageModelValueNode> list, CustomListDataContract<DCs.ResizedImageCreateDataContract> dcs)
		{
			// Same merge as the read list overload, but each entry goes through the Create
			// single-item mapping.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<ResizedImageModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, ResizedImageModel> modelsDir = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (DCs.ResizedImageCreateDataContract dc in dcs.Items)
				{
					if (!modelsDir.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new ResizedImageModelValueNode(model));
						modelsDir.Add(dc.InternalUID, model);
					}
					else
						Transform(modelsDir[dc.InternalUID], dc);
				}
			}
			return list;
		}

		/// <summary>
		/// Update
		/// </summary>
		public static ResizedImageModel Transform(ResizedImageModel model, DCs.ResizedImageUpdateDataContract dc)
		{
			// Update overload: the same mapping as Create, plus VersionNumber.
			if (dc != null)
			{
				if (model == null)
					model = new ResizedImageModel();

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Location.Value = dc.Location;
				model.Location.OriginalValue = model.Location.Value;
				model.ImageKey.Value = dc.ImageKey;
				model.ImageKey.OriginalValue = model.ImageKey.Value;
				model.ImageName.Value = dc.ImageName;
				model.ImageName.OriginalValue = model.ImageName.Value;
				if (dc.OwnerCompanyId != null)
				{
					model.OwnerCompanyId.Value = dc.OwnerCompanyId;
					model.OwnerCompanyId.OriginalValue = model.OwnerCompanyId.Value;
				}
				// Unlike OwnerCompanyId, VersionNumber is copied unconditionally, and its
				// OriginalValue is reset to it.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}

		/// <summary>
		/// Update
		/// </summary>
		public static NodeBase<ResizedImageModelValueNode> Transform(NodeBase<ResizedImageModelValueNode> list, CustomListDataContract<DCs.ResizedImageUpdateDataContract> dcs)
		{
			// Same merge as the read list overload, but each entry goes through the Update
			// mapping, so VersionNumber is refreshed on matched models too.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<ResizedImageModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, ResizedImageModel> modelsDir = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (DCs.ResizedImageUpdateDataContract dc in dcs.Items)
				{
					if (!modelsDir.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new ResizedImageModelValueNode(model));
						modelsDir.Add(dc.InternalUID, model);
					}
					else
						Transform(modelsDir[dc.InternalUID], dc);
				}
			}
			return list;
		}

		#endregion

		#region CustomSetting

		/// <summary>
		/// Builds a new contract from a model, or returns null for a null model. A field is copied
		/// only when its wrapper is non-null and HasValue; any other field keeps the contract's
		/// default.
		/// </summary>
		public static DCs.CustomSettingDataContract Transform(CustomSettingModel model)
		{
			DCs.CustomSettingDataContract dc = null;
			if (model != null)
			{
				dc = new DCs.CustomSettingDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
// Property, Type and Id are unwrapped one level further (.Value.Value) than Value and
// ContractNoticeCustomSettingsId.
if (model.Property != null && model.Property.HasValue)
					dc.Property = model.Property.Value.Value;
if (model.Type != null && model.Type.HasValue)
					dc.Type = model.Type.Value.Value;
if (model.Value != null && model.Value.HasValue)
					dc.Value = model.Value.Value;
if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
if (model.ContractNoticeCustomSettingsId != null && model.ContractNoticeCustomSettingsId.HasValue)
					dc.ContractNoticeCustomSettingsId = model.ContractNoticeCustomSettingsId.Value;

				// Audit data is copied only in this overload; TransformToCreate leaves it out.
				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no child nodes. Otherwise it
		/// adds one contract per child node, in node order. HasMoreEntities is not set.
		/// </summary>
		public static CustomListDataContract<DCs.CustomSettingDataContract> Transform(NodeBase<CustomSettingModelValueNode> models)
		{
			CustomListDataContract<DCs.CustomSettingDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<DCs.CustomSettingDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DCs.CustomSettingDataContract>();
				foreach (CustomSettingModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(Transform(node.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// CREATE
		/// </summary>
		public static DCs.CustomSettingCreateDataContract TransformToCreate(CustomSettingModel model)
		{
			// Create variant: the same per-field HasValue rules as Transform, but no audit data.
			DCs.CustomSettingCreateDataContract dc = null;
			if (model != null)
			{
				dc = new DCs.CustomSettingCreateDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
if (model.Property != null && model.Property.HasValue)
					dc.Property = model.Property.Value.Value;
if (model.Type != null && model.Type.HasValue)
					dc.Type = model.Type.Value.Value;
if (model.Value != null && model.Value.HasValue)
					dc.Value = model.Value.Value;
if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
if (model.ContractNoticeCustomSettingsId != null && model.ContractNoticeCustomSettingsId.HasValue)
					dc.ContractNoticeCustomSettingsId = model.ContractNoticeCustomSettingsId.Value;

			}
			return dc;
		}

		/// <summary>
		/// CREATE
		/// </summary>
		public static CustomListDataContract<DCs.CustomSettingCreateDataContract> TransformToCreate(NodeBase<CustomSettingModelValueNode> models)
		{
			// Same rules as the Transform list overload: null for no child nodes, otherwise one
			// create contract per child in order.
			CustomListDataContract<DCs.CustomSettingCreateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<DCs.CustomSettingCreateDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DCs.CustomSettingCreateDataContract>();
				foreach (CustomSettingModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(TransformToCreate(node.Value));
				}
			}
			return dcs;
		}
		#endregion
	}

}
