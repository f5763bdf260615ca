/*
 * Converts custom-setting data between MVC view models and service data contracts in both
 * directions. TransformToUpdate turns an edited model, or every child of a model tree node, into
 * update contracts for sending to the service. The Transform overloads fill models from get,
 * create or update contracts. Their list forms merge a batch of contracts into an existing
 * NodeBase by InternalUID and call the matching single-item overload for each entry, so one tree
 * can be refreshed in place across repeated calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Common.Generated;

namespace AlneDex.Mvc.Community.Common.Models
{
	public static partial class CommonModelsAdapter
	{
		#region Create

		#region Common CustomSetting

		/// <summary>
		/// Returns null for a null model. InternalUID is always copied, while each wrapped field is
		/// copied only when its wrapper exists and HasValue, so fields the model never set keep the
		/// contract's defaults. Property, Type, Id and VersionNumber are unwrapped twice
		/// (.Value.Value), Value and ContractNoticeCustomSettingsId once.
		/// </summary>
		public static CustomSettingUpdateDataContract TransformToUpdate(CustomSettingModel model)
		{
			CustomSettingUpdateDataContract dc = null;
			if (model != null)
			{
				dc = new CustomSettingUpdateDataContract();

				if (model != null)
					dc.InternalUID = model.InternalUID;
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
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
					dc.VersionNumber = model.VersionNumber.Value.Value;
            }
			return dc;
		}

		/// <summary>
		/// Returns null rather than an empty list when the node is null or has no children.
		/// Children are converted in tree order, and a child whose Value is null contributes a null
		/// item, since the single-model overload returns null for it.
		/// </summary>
		public static CustomListDataContract<CustomSettingUpdateDataContract> TransformToUpdate(NodeBase<CustomSettingModelValueNode> models)
		{
			CustomListDataContract<CustomSettingUpdateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CustomSettingUpdateDataContract>();
				dcs.Items = new CustomList<CustomSettingUpdateDataContract>();
				foreach (CustomSettingModelValueNode childNode in models.ChildNodes)
				{
					dcs.Items.Add(TransformToUpdate(childNode.Value));
				}
			}
			return dcs;
		}

		#endregion

		#endregion Create

		#region Get

		#region Common CustomSetting

		/// <summary>
		/// A null contract returns the model as passed, which may itself be null. Otherwise a
		/// missing model is created, and each field receives the contract value as both Value and
		/// OriginalValue, making the loaded value the baseline for later edits.
		/// </summary>
		public static CustomSettingModel Transform(CustomSettingModel model, CustomSettingDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new CustomSettingModel();

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
                model.Property.Value = dc.Property;
                model.Property.OriginalValue = model.Property.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
				model.Value.Value = dc.Value;
				model.Value.OriginalValue = model.Value.Value;
                // A null id from the contract leaves whatever id the model already held instead of
                // clearing it.
                if (dc.ContractNoticeCustomSettingsId != null)
                {
                    model.ContractNoticeCustomSettingsId.Value = dc.ContractNoticeCustomSettingsId;
                    model.ContractNoticeCustomSettingsId.OriginalValue = model.ContractNoticeCustomSettingsId.Value;
                }
                // Only this get overload fills audit data. VersionNumber is not copied here,
                // unlike the update-contract overload.
                ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}

		/// <summary>
		/// Merges the batch into the list. With existing nodes A and B and incoming contracts B and
		/// C, B is updated in place, C is appended, and A stays, giving A, B, C. A null or empty
		/// batch returns the list untouched, possibly null.
		/// </summary>
		public static NodeBase<CustomSettingModelValueNode> Transform(NodeBase<CustomSettingModelValueNode> list, CustomListDataContract<CustomSettingDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<CustomSettingModelValueNode>();

				// Set only when the batch has items, so an empty batch keeps the previous flag.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws ArgumentException if the existing list already holds two
				// nodes with the same InternalUID.
				Dictionary<Guid, CustomSettingModel> modelsMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				CustomSettingModel model;
				foreach (CustomSettingDataContract dc in dcs.Items)
				{
					if (!modelsMap.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new CustomSettingModelValueNode(model));
						// Recording the new model means a repeated InternalUID later in the same
						// batch updates this node rather than appending a second one.
						modelsMap.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(modelsMap[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Same mapping as the get overload, but no audit data and no VersionNumber are filled.
		/// </summary>
		public static CustomSettingModel Transform(CustomSettingModel model, CustomSettingCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new CustomSettingModel();

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
                model.Property.Value = dc.Property;
                model.Property.OriginalValue = model.Property.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
				model.Value.Value = dc.Value;
				model.Value.OriginalValue = model.Value.Value;
                if (dc.ContractNoticeCustomSettingsId != null)
                {
                    model.ContractNoticeCustomSettingsId.Value = dc.ContractNoticeCustomSettingsId;
                    model.ContractNoticeCustomSettingsId.OriginalValue = model.ContractNoticeCustomSettingsId.Value;
                }
            }
			return model;
		}

		/// <summary>
		/// Same merge as the get-contract list overload, keyed by InternalUID, with existing nodes
		/// kept and unknown ones appended.
		/// </summary>
		public static NodeBase<CustomSettingModelValueNode> Transform(NodeBase<CustomSettingModelValueNode> list, CustomListDataContract<CustomSettingCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<CustomSettingModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Throws if the existing list contains duplicate InternalUIDs.
				Dictionary<Guid, CustomSettingModel> modelsMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				CustomSettingModel model;
				foreach (CustomSettingCreateDataContract dc in dcs.Items)
				{
					if (!modelsMap.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new CustomSettingModelValueNode(model));
						modelsMap.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(modelsMap[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}


        /// <summary>
        /// Also copies VersionNumber, which the get and create overloads do not, but fills no audit
        /// data.
        /// </summary>
        public static CustomSettingModel Transform(CustomSettingModel model, CustomSettingUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CustomSettingModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Property.Value = dc.Property;
                model.Property.OriginalValue = model.Property.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
                if (dc.ContractNoticeCustomSettingsId != null)
                {
                    model.ContractNoticeCustomSettingsId.Value = dc.ContractNoticeCustomSettingsId;
                    model.ContractNoticeCustomSettingsId.OriginalValue = model.ContractNoticeCustomSettingsId.Value;
                }
                // Copied without a null check, unlike ContractNoticeCustomSettingsId, so the
                // contract's version always replaces the model's.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the other list overloads: matching InternalUIDs are updated in place, new
        /// ones appended, and nodes absent from the batch remain.
        /// </summary>
        public static NodeBase<CustomSettingModelValueNode> Transform(NodeBase<CustomSettingModelValueNode> list, CustomListDataContract<CustomSettingUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CustomSettingModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Throws if the existing list already has duplicate InternalUIDs.
                Dictionary<Guid, CustomSettingModel> modelsMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CustomSettingModel model;
                foreach (CustomSettingUpdateDataContract dc in dcs.Items)
                {
                    if (!modelsMap.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CustomSettingModelValueNode(model));
                        modelsMap.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(modelsMap[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #endregion
    }
}
