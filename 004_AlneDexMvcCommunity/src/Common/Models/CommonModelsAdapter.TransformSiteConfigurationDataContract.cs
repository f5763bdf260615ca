/*
 * Converts site configuration service contracts into tree-based view models, and converts a
 * location query model back into a service contract. Three single-item overloads copy fields from
 * the read, create and update contracts into a SiteConfigurationModel, giving each tracked field
 * the same Value and OriginalValue. Three list overloads merge a contract list into a NodeBase
 * tree, keyed by InternalUID: unseen items get a new model and child node, and known items are
 * refreshed in place through the matching single-item overload. The last method goes the other
 * way, copying only the location fields that hold a value.
 */
namespace AlneDex.Mvc.Community.Common.Models {
	using System.Linq;
	using System.Web;
	using System.ComponentModel.DataAnnotations;

	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Community.Contracts.Common;
	using Mapper = Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	public static partial class CommonModelsAdapter {
		/// <summary>
		/// When dc is null the passed model is returned as is, which may be null. A new model is
		/// created only when there is data to copy. Existing values are overwritten, except the two
		/// dates handled below.
		/// </summary>
		public static SiteConfigurationModel Transform(SiteConfigurationModel model, SiteConfigurationDataContract dc) {
			if (dc != null) {
				if (model == null) model = new SiteConfigurationModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.UniqueName.Value = dc.UniqueName;
				model.UniqueName.OriginalValue = model.UniqueName.Value;
				model.Label.Value = dc.Label;
				model.Label.OriginalValue = model.Label.Value;
				model.State.Value = dc.State;
				model.State.OriginalValue = model.State.Value;
				// The dates are copied only when the contract has one. Re-transforming an existing
				// model whose contract now has a null DeactivationDate therefore leaves the
				// model's earlier date and OriginalValue in place rather than clearing them.
				if (dc.ActivationDate.HasValue) {
					model.ActivationDate.Value = dc.ActivationDate;
					model.ActivationDate.OriginalValue = model.ActivationDate.Value;
				}
				if (dc.DeactivationDate.HasValue) {
					model.DeactivationDate.Value = dc.DeactivationDate;
					model.DeactivationDate.OriginalValue = model.DeactivationDate.Value;
				}
				model.FolderPath.Value = dc.FolderPath;
				model.FolderPath.OriginalValue = model.FolderPath.Value;

				// Of the three single-item overloads, only this one fills audit data. The create
				// and update overloads leave the model's audit fields untouched.
				Mapper.FillModelAudit(model, dc);
			}
			return model;
		}

		/// <summary>
		/// A null or empty dcs returns list unchanged, including HasMoreChildNodes. Existing child
		/// nodes missing from dcs are kept, never removed. ToDictionary throws if two existing
		/// child nodes share an InternalUID.
		/// </summary>
		public static NodeBase<SiteConfigurationModelValueNode> Transform(NodeBase<SiteConfigurationModelValueNode> list, CustomListDataContract<SiteConfigurationDataContract> dcs) {
			if (dcs != null && dcs.Count > 0) {
				if (list == null) list = new NodeBase<SiteConfigurationModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var ExistingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (SiteConfigurationDataContract dc in dcs.Items) {
					if (!ExistingModels.ContainsKey(dc.InternalUID)) {
						SiteConfigurationModel newModel = Transform(null, dc);
						list.AddChildNode(new SiteConfigurationModelValueNode(newModel));
						// Registering the new model makes a repeated InternalUID later in dcs
						// update this same model instead of adding a second node. For example,
						// items A, B, A produce two nodes, and A ends with the values of its last
						// occurrence.
						ExistingModels.Add(dc.InternalUID, newModel);
					} else {
						// Only the model's fields change here. The node stays at its original
						// position in the tree.
						Transform(ExistingModels[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Same field mapping as the read-contract overload, but with no audit data and no
		/// VersionNumber.
		/// </summary>
		public static SiteConfigurationModel Transform(SiteConfigurationModel model, SiteConfigurationCreateDataContract dc) {
			if (dc != null) {
				if (model == null) model = new SiteConfigurationModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.UniqueName.Value = dc.UniqueName;
				model.UniqueName.OriginalValue = model.UniqueName.Value;
				model.Label.Value = dc.Label;
				model.Label.OriginalValue = model.Label.Value;
				model.State.Value = dc.State;
				model.State.OriginalValue = model.State.Value;
				if (dc.ActivationDate.HasValue) {
					model.ActivationDate.Value = dc.ActivationDate;
					model.ActivationDate.OriginalValue = model.ActivationDate.Value;
				}
				if (dc.DeactivationDate.HasValue) {
					model.DeactivationDate.Value = dc.DeactivationDate;
					model.DeactivationDate.OriginalValue = model.DeactivationDate.Value;
				}
				model.FolderPath.Value = dc.FolderPath;
				model.FolderPath.OriginalValue = model.FolderPath.Value;
			}
			return model;
		}

		/// <summary>
		/// Same merge as the read-contract list overload, with each item mapped through the
		/// create-contract overload.
		/// </summary>
		public static NodeBase<SiteConfigurationModelValueNode> Transform(NodeBase<SiteConfigurationModelValueNode> list, CustomListDataContract<SiteConfigurationCreateDataContract> dcs) {
			if (dcs != null && dcs.Count > 0) {
				if (list == null) list = new NodeBase<SiteConfigurationModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var ExistingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (SiteConfigurationCreateDataContract dc in dcs.Items) {
					if (!ExistingModels.ContainsKey(dc.InternalUID)) {
						SiteConfigurationModel newModel = Transform(null, dc);
						list.AddChildNode(new SiteConfigurationModelValueNode(newModel));
						ExistingModels.Add(dc.InternalUID, newModel);
					} else {
						Transform(ExistingModels[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Same mapping as the create overload, plus VersionNumber.
		/// </summary>
		public static SiteConfigurationModel Transform(SiteConfigurationModel model, SiteConfigurationUpdateDataContract dc) {
			if (dc != null) {
				if (model == null) model = new SiteConfigurationModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.UniqueName.Value = dc.UniqueName;
				model.UniqueName.OriginalValue = model.UniqueName.Value;
				model.Label.Value = dc.Label;
				model.Label.OriginalValue = model.Label.Value;
				model.State.Value = dc.State;
				model.State.OriginalValue = model.State.Value;
				if (dc.ActivationDate.HasValue) {
					model.ActivationDate.Value = dc.ActivationDate;
					model.ActivationDate.OriginalValue = model.ActivationDate.Value;
				}
				if (dc.DeactivationDate.HasValue) {
					model.DeactivationDate.Value = dc.DeactivationDate;
					model.DeactivationDate.OriginalValue = model.DeactivationDate.Value;
				}
				model.FolderPath.Value = dc.FolderPath;
				model.FolderPath.OriginalValue = model.FolderPath.Value;
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}

		/// <summary>
		/// Same merge again, with each item mapped through the update-contract overload, so
		/// VersionNumber is carried into new and existing models.
		/// </summary>
		public static NodeBase<SiteConfigurationModelValueNode> Transform(NodeBase<SiteConfigurationModelValueNode> list, CustomListDataContract<SiteConfigurationUpdateDataContract> dcs) {
			if (dcs != null && dcs.Count > 0) {
				if (list == null) list = new NodeBase<SiteConfigurationModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var ExistingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (SiteConfigurationUpdateDataContract dc in dcs.Items) {
					if (!ExistingModels.ContainsKey(dc.InternalUID)) {
						SiteConfigurationModel newModel = Transform(null, dc);
						list.AddChildNode(new SiteConfigurationModelValueNode(newModel));
						ExistingModels.Add(dc.InternalUID, newModel);
					} else {
						Transform(ExistingModels[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Returns null for a null model. Any field whose wrapper is null or has no value leaves
		/// the contract property at its default, so callers cannot tell an unset field from a
		/// default one.
		/// </summary>
		public static GetLocationModelByUniqueIdentifierQueryResultSetDataContract Transform(GetLocationModelByUniqueIdentifierQueryResultSetModel model) {
			GetLocationModelByUniqueIdentifierQueryResultSetDataContract dc = null;
			if (model != null) {
				dc = new GetLocationModelByUniqueIdentifierQueryResultSetDataContract();
				if (model != null) {
					dc.InternalUID = model.InternalUID;
				}
				if (model.Id != null && model.Id.HasValue) {
					// The model's Id value is explicitly cast to the contract's long Id.
					dc.Id = (long)model.Id.Value;
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) {
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if (model.StreetAddress != null && model.StreetAddress.HasValue) {
					dc.StreetAddress = model.StreetAddress.Value;
				}
				if (model.ZipCode != null && model.ZipCode.HasValue) {
					dc.ZipCode = model.ZipCode.Value;
				}
				if (model.SelectedLocationCode != null && model.SelectedLocationCode.HasValue) {
					dc.SelectedLocationCode = model.SelectedLocationCode.Value;
				}
			}
			return dc;
		}
	}
}
