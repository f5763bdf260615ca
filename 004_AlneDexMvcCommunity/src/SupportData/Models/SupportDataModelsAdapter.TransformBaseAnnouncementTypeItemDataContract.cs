using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// Data/model adapter for the AnnouncementTypes contract.
	/// </summary>
	public static partial class SupportDataModelsAdapter
	{
		/// <summary>
		/// Transforms data contract to model. Uses the static Transform method and applies its results to the given list.
		/// </summary>
		/// <param name="list">The list to apply the transformation (updates) for. If null, a new list is created.</param>
		/// <param name="dcs">The data contract to transform.</param>
		/// <returns>The transformed node (list).</returns>
		public static NodeBase<BaseAnnouncementTypeItemModelValueNode> Transform(NodeBase<BaseAnnouncementTypeItemModelValueNode> list, CustomListDataContract<BaseAnnouncementTypeItemDataContract> dcs)
		{
			// A null or empty batch returns the list untouched, which may be null, and leaves
			// HasMoreChildNodes as it was.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<BaseAnnouncementTypeItemModelValueNode>();
				// HasMoreChildNodes is overwritten from each non-empty batch, so it reflects the
				// latest batch and not the earlier ones.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// The lookup is built once from the existing nodes. ToDictionary throws if two
				// nodes already share an InternalUID. New models are added to it below, so a
				// repeated InternalUID later in the same batch updates the model just created
				// instead of adding a second node.
				var items = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var item in dcs.Items)
				{
					if (!items.ContainsKey(item.InternalUID))
					{
						// The cast types the first argument as a single model, so the single-model
						// overload is used and a fresh model is created.
						var newItem = Transform((BaseAnnouncementTypeItemModel)null, item);
						list.AddChildNode(new BaseAnnouncementTypeItemModelValueNode(newItem));
						// The new model is registered so later items with the same InternalUID in
						// this batch are matched to it.
						items.Add(item.InternalUID, newItem);
					}
					else
						Transform(items[item.InternalUID], item);
				}
			}
			return list;
		}

		/// <summary>
		/// Transforms data contract to model. Uses the static Transform method and applies its results to the given list.
		/// </summary>
		/// <param name="list">The list to apply the transformation (updates) for. If null, a new list is created.</param>
		/// <param name="dcs">The list of data contracts to transform.</param>
		/// <returns>The transformed node (list).</returns>
		public static NodeBase<BaseAnnouncementTypeItemModelValueNode> Transform(NodeBase<BaseAnnouncementTypeItemModelValueNode> list, CustomListDataContract<BaseAnnouncementTypeItemUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<BaseAnnouncementTypeItemModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Existing nodes are updated in place, so references to those models held
				// elsewhere see the new values.
				var items = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var item in dcs.Items)
				{
					if (!items.ContainsKey(item.InternalUID))
					{
						var newItem = Transform((BaseAnnouncementTypeItemModel)null, item);
						list.AddChildNode(new BaseAnnouncementTypeItemModelValueNode(newItem));
						items.Add(item.InternalUID, newItem);
					}
					else
						Transform(items[item.InternalUID], item);
				}
			}

			return list;
		}

		/// <summary>
		/// Transforms the data contract to model (editable variant).
		/// </summary>
		/// <param name="model">The model to apply the transformation (updates) for. If null, a new model is created.</param>
		/// <param name="dc">The data contract to transform.</param>
		/// <returns>Created or updated model.</returns>
		public static BaseAnnouncementTypeItemModel Transform(BaseAnnouncementTypeItemModel model, BaseAnnouncementTypeItemUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new BaseAnnouncementTypeItemModel();
				
				// InternalUID is the key the list overloads match on, so it is copied before
				// anything else.
				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				// Value and OriginalValue are set to the same value, so the loaded value becomes
				// the baseline for this field.
				model.Id.OriginalValue = model.Id.Value;
				// A null in the contract leaves both the current value and its original untouched,
				// so an update that omits this field keeps the earlier one. Unguarded fields such
				// as Id, BaseDescription and Disabled are always overwritten, even with null.
				if (dc.FenlalioId != null)
				{
					model.FenlalioId.Value = dc.FenlalioId;
					model.FenlalioId.OriginalValue = model.FenlalioId.Value;
				}
				if (dc.BaseId != null)
				{
					model.BaseId.Value = dc.BaseId;
					model.BaseId.OriginalValue = model.BaseId.Value;
				}
				model.BaseDescription.Value = dc.BaseDescription;
				model.BaseDescription.OriginalValue = model.BaseDescription.Value;
				if (dc.IsFallback != null)
				{
					model.IsFallback.Value = dc.IsFallback;
					model.IsFallback.OriginalValue = model.IsFallback.Value;
				}
				if (dc.Description!= null)
				{
					// Descriptions are merged per culture. Cultures missing from the contract keep
					// their current text, and no original value is recorded here.
					foreach (var culture in dc.Description)
						model.Description.SetValueFromCulture(culture.Language, culture.Value);
				}
				if (dc.ExternalID != null)
				{
					model.ExternalID.Value = dc.ExternalID;
					model.ExternalID.OriginalValue = model.ExternalID.Value;
				}
				model.Disabled.Value = dc.Disabled;
				model.Disabled.OriginalValue = model.Disabled.Value;
				if (dc.MappingID != null)
				{
					model.MappingID.Value = dc.MappingID;
					model.MappingID.OriginalValue = model.MappingID.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				if (dc.BaseAnnouncementTypesId != null)
				{
					model.BaseAnnouncementTypesId.Value = dc.BaseAnnouncementTypesId;
					model.BaseAnnouncementTypesId.OriginalValue = model.BaseAnnouncementTypesId.Value;
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				// Only the editable variant carries VersionNumber. The creatable variant leaves
				// the model's version as it was.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;

			}
			// This is null when both the contract and the model are null. A null contract returns
			// the given model unchanged.
			return model;
		}

		/// <summary>
		/// Transforms the data contract to model (creatable variant).
		/// </summary>
		/// <param name="list">The list to apply the transformation (updates) for. If null, a new list is created.</param>
		/// <param name="dcs">The list of data contracts to transform.</param>
		/// <returns>The transformed node (list).</returns>
		public static NodeBase<BaseAnnouncementTypeItemModelValueNode> Transform(NodeBase<BaseAnnouncementTypeItemModelValueNode> list, CustomListDataContract<BaseAnnouncementTypeItemCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<BaseAnnouncementTypeItemModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// The matching here is the same as in the other list overloads: existing
				// InternalUIDs are updated in place and unknown ones are appended.
				var items = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var item in dcs.Items)
				{
					if (!items.ContainsKey(item.InternalUID))
					{
						var newItem = Transform((BaseAnnouncementTypeItemModel)null, item);
						list.AddChildNode(new BaseAnnouncementTypeItemModelValueNode(newItem));
						items.Add(item.InternalUID, newItem);
					}
					else
						Transform(items[item.InternalUID], item);
				}
			}
			return list;
		}

		/// <summary>
		/// Transforms the data contract to model (creatable variant).
		/// </summary>
		/// <param name="model">The model to apply the transformation (updates) for. If null, a new model is created.</param>
		/// <param name="dc">The data contract to transform.</param>
		/// <returns>Created or updated model.</returns>
		public static BaseAnnouncementTypeItemModel Transform(BaseAnnouncementTypeItemModel model, BaseAnnouncementTypeItemCreateDataContract dc)
		{
			// The same copy rules as the editable variant apply, so both variants fill a model the
			// same way except for VersionNumber.
			if (dc != null)
			{
				if (model == null)
					model = new BaseAnnouncementTypeItemModel();
				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.FenlalioId != null)
				{
					model.FenlalioId.Value = dc.FenlalioId;
					model.FenlalioId.OriginalValue = model.FenlalioId.Value;
				}
				if (dc.BaseId != null)
				{
					model.BaseId.Value = dc.BaseId;
					model.BaseId.OriginalValue = model.BaseId.Value;
				}
				model.BaseDescription.Value = dc.BaseDescription;
				model.BaseDescription.OriginalValue = model.BaseDescription.Value;
				if (dc.IsFallback != null)
				{
					model.IsFallback.Value = dc.IsFallback;
					model.IsFallback.OriginalValue = model.IsFallback.Value;
				}
				if (dc.Description!= null)
				{
					// Each culture entry replaces only its own language.
					foreach (var culture in dc.Description)
						model.Description.SetValueFromCulture(culture.Language, culture.Value);
				}
				if (dc.ExternalID != null)
				{
					model.ExternalID.Value = dc.ExternalID;
					model.ExternalID.OriginalValue = model.ExternalID.Value;
				}
				model.Disabled.Value = dc.Disabled;
				model.Disabled.OriginalValue = model.Disabled.Value;
				if (dc.MappingID != null)
				{
					model.MappingID.Value = dc.MappingID;
					model.MappingID.OriginalValue = model.MappingID.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				if (dc.BaseAnnouncementTypesId != null)
				{
					model.BaseAnnouncementTypesId.Value = dc.BaseAnnouncementTypesId;
					model.BaseAnnouncementTypesId.OriginalValue = model.BaseAnnouncementTypesId.Value;
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

			}
			return model;
		}
	}
}
