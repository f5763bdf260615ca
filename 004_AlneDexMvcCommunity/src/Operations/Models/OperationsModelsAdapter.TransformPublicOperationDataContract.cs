/*
 * Converts service list contracts for public operations into a tree node whose children wrap
 * PublicOperationModel values, and merges them into any tree the caller already holds. Each list
 * overload walks its contract items and matches them to existing children by InternalUID. For an
 * unseen UID it builds a model with the per-item overload for that contract type and appends it.
 * For a known UID it overwrites that model in place. Each per-item overload copies contract fields
 * into the model's Value and OriginalValue pairs.
 */
using System.Linq;

namespace AlneDex.Mvc.Community.Operations.Models
{
	public static partial class OperationsModelsAdapter
	{
		/// <summary>
		/// Merges a batch into the tree. Example: children with UIDs A and B plus items B and C
		/// gives B refreshed in place and C appended, so the children are A, B, C.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicOperationModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicOperationModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Operations.PublicOperationDataContract> dcs)
		{
			// A null or empty batch returns the passed list untouched, even when it is null, and
			// leaves HasMoreChildNodes as it was.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicOperationModelValueNode>();
				// This is overwritten on each non-empty merge, so the flag reflects only the
				// latest batch.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing children already share an InternalUID. It
				// also dereferences each child's Value, so children need a non-null model.
				var lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				PublicOperationModel model;
				foreach (var dc in dcs.Items)
				{
					// Recording new models in the lookup means a UID repeated inside one batch
					// adds one node and later copies only refresh it.
					if (!lookup.ContainsKey(dc.InternalUID))
					{
						// The new node goes after the existing children, so children keep the
						// order of first arrival.
						model = Transform(null, dc);
						list.AddChildNode(new PublicOperationModelValueNode(model));
						lookup.Add(dc.InternalUID, model);
					}
					else
						Transform(lookup[dc.InternalUID], dc);
				}
			}
			// The caller gets back either its own list, now mutated, or a new one if it passed
			// null.
			return list;
		}
		/// <summary>
		/// A null contract returns the given model unchanged, which can be null. Otherwise a
		/// missing model is created, then fields are copied.
		/// </summary>
		public static PublicOperationModel Transform(PublicOperationModel model, AlneDex.Services.Community.Contracts.Operations.PublicOperationDropDownDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new PublicOperationModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Setting OriginalValue equal to Value makes the loaded value the baseline, so the
				// field does not read as edited.
				model.Id.OriginalValue = model.Id.Value;
				// A null Code is skipped, so refreshing an existing model keeps its earlier Code.
				// Name, by contrast, is overwritten even with null.
				if (dc.Code != null)
				{
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
			}
			return model;
		}
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicOperationModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicOperationModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Operations.PublicOperationDropDownDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicOperationModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				PublicOperationModel model;
				foreach (var dc in dcs.Items)
				{
					if (!lookup.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new PublicOperationModelValueNode(model));
						lookup.Add(dc.InternalUID, model);
					}
					else
						Transform(lookup[dc.InternalUID], dc);
				}
			}
			return list;
		}
		/// <summary>
		/// This works the same as the drop-down overload and copies InternalUID, Id, Code and Name.
		/// </summary>
		public static PublicOperationModel Transform(PublicOperationModel model, AlneDex.Services.Community.Contracts.Operations.PublicOperationFlatTreeDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new PublicOperationModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.Code != null)
				{
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
			}
			return model;
		}
		/// <summary>
		/// This merges flat-tree contracts using the same match-by-InternalUID rule as the other
		/// list overloads.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicOperationModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicOperationModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Operations.PublicOperationFlatTreeDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicOperationModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				PublicOperationModel model;
				foreach (var dc in dcs.Items)
				{
					if (!lookup.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new PublicOperationModelValueNode(model));
						lookup.Add(dc.InternalUID, model);
					}
					else
						Transform(lookup[dc.InternalUID], dc);
				}
			}
			return list;
		}
		/// <summary>
		/// Id is not copied here. A newly created model keeps its default Id, and a refreshed model
		/// keeps its previous one.
		/// </summary>
		public static PublicOperationModel Transform(PublicOperationModel model, AlneDex.Services.Community.Contracts.Operations.PublicOperationReferencedPublicOperationByCodeAttrGroupDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new PublicOperationModel();
				model.InternalUID = dc.InternalUID;
				if (dc.Code != null)
				{
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				// Reference and Description are copied even when they are null, replacing earlier
				// values.
				model.Reference.Value = dc.Reference;
				model.Reference.OriginalValue = model.Reference.Value;
				model.Description.Value = dc.Description;
				model.Description.OriginalValue = model.Description.Value;
				// The four code and identifier fields below are copied only when non-null, so null
				// leaves existing values in place.
				if (dc.ResponsibleCompanyCode != null)
				{
					model.ResponsibleCompanyCode.Value = dc.ResponsibleCompanyCode;
					model.ResponsibleCompanyCode.OriginalValue = model.ResponsibleCompanyCode.Value;
				}
				if (dc.ResponsibleUserCode != null)
				{
					model.ResponsibleUserCode.Value = dc.ResponsibleUserCode;
					model.ResponsibleUserCode.OriginalValue = model.ResponsibleUserCode.Value;
				}
				if (dc.OwnerCompanyCode != null)
				{
					model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
					model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
				}
				if (dc.LocationUniqueIdentifier != null)
				{
					model.LocationUniqueIdentifier.Value = dc.LocationUniqueIdentifier;
					model.LocationUniqueIdentifier.OriginalValue = model.LocationUniqueIdentifier.Value;
				}
			}
			return model;
		}
		/// <summary>
		/// Items of this contract type flow through the per-item overload above, which carries more
		/// descriptive fields than the drop-down form.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicOperationModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicOperationModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Operations.PublicOperationReferencedPublicOperationByCodeAttrGroupDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicOperationModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				PublicOperationModel model;
				foreach (var dc in dcs.Items)
				{
					if (!lookup.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new PublicOperationModelValueNode(model));
						lookup.Add(dc.InternalUID, model);
					}
					else
						Transform(lookup[dc.InternalUID], dc);
				}
			}
			return list;
		}
	}
}
