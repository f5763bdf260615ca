/*
 * Maps company sector list data contracts, in a full form and an update form, onto MVC view
 * models. Each single-item Transform copies contract fields into the model's wrapped properties
 * and sets each OriginalValue equal to its Value, so the loaded data becomes the baseline. The
 * list overloads merge a batch of contracts into a tree node by InternalUID. They add nodes for
 * unseen items and refresh existing ones in place.
 */
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts.SupportData;
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ModelMapper;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	public static partial class SupportDataModelsAdapter
	{
		/// <summary>
		/// When dc is null the given model is returned untouched, even if it is null; otherwise a
		/// new model is created only when none was passed in.
		/// </summary>
		public static CompanySectorListModel Transform(CompanySectorListModel model, CompanySectorListDataContract dc)
		{
			if (dc != null)
			{

				if (model == null)
					model = new CompanySectorListModel();


				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Copying Value into OriginalValue straight away makes the freshly loaded value
				// the starting point for later change comparison.
				model.Id.OriginalValue = model.Id.Value;
				// A null Sectors collection leaves existing sector data as it was rather than
				// clearing it.
				if (dc.Sectors != null)
				{
					model.Sectors.Value = Transform(model.Sectors.Value, dc.Sectors);
					model.Sectors.OriginalValue = model.Sectors.Value;
				}
				if (dc.Description != null)
				{
					// Entries are set one culture at a time, so cultures missing from dc keep
					// their earlier text.
					foreach (var localizedItem in dc.Description)
					{
						model.Description.SetValueFromCulture(localizedItem.Language, localizedItem.Value);
					}
				}
				model.AccessType.Value = dc.AccessType;
				model.AccessType.OriginalValue = model.AccessType.Value;
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
				// Null owner codes keep the model's previous values instead of overwriting them
				// with null.
				if (dc.OwnerPortalCode != null)
				{
					model.OwnerPortalCode.Value = dc.OwnerPortalCode;
					model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
				}
				if (dc.OwnerCompanyCode != null)
				{
					model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
					model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

				// Only the full contract fills audit data; the update overload copies
				// VersionNumber instead.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}

			return model;
		}

		/// <summary>
		/// A null or empty dcs returns list as given, possibly null, and leaves HasMoreChildNodes
		/// unchanged.
		/// </summary>
		public static NodeBase<CompanySectorListModelValueNode> Transform(NodeBase<CompanySectorListModelValueNode> list, CustomListDataContract<CompanySectorListDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{

				if (list == null)
					list = new NodeBase<CompanySectorListModelValueNode>();


				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the current children by InternalUID; ToDictionary throws if two existing
				// children share one.
				var dict = list.ToDictionary(o => o.Value.InternalUID, o => (CompanySectorListModel)o.Value);

				foreach (var dc in dcs.Items)
				{
					if (!dict.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new CompanySectorListModelValueNode(model));
						// Registering the new model means a repeated InternalUID later in the same
						// batch updates this node instead of adding a duplicate. For items A, B, A
						// the result is two nodes, and A ends up with the second A's fields.
						dict.Add(dc.InternalUID, model);
						continue;
					}

					// Existing models are updated in place, and children absent from dcs stay in
					// the list.
					Transform(dict[dc.InternalUID], dc);
				}
			}

			return list;
		}
		/// <summary>
		/// Same field mapping as the full contract, plus VersionNumber and without the audit fill.
		/// </summary>
		public static CompanySectorListModel Transform(CompanySectorListModel model, CompanySectorListUpdateDataContract dc)
		{
			if (dc != null)
			{

				if (model == null)
					model = new CompanySectorListModel();


				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.Sectors != null)
				{
					model.Sectors.Value = Transform(model.Sectors.Value, dc.Sectors);
					model.Sectors.OriginalValue = model.Sectors.Value;
				}
				if (dc.Description != null)
				{
					foreach (var localizedItem in dc.Description)
					{
						model.Description.SetValueFromCulture(localizedItem.Language, localizedItem.Value);
					}
				}
				model.AccessType.Value = dc.AccessType;
				model.AccessType.OriginalValue = model.AccessType.Value;
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
				if (dc.OwnerPortalCode != null)
				{
					model.OwnerPortalCode.Value = dc.OwnerPortalCode;
					model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
				}
				if (dc.OwnerCompanyCode != null)
				{
					model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
					model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

			return model;
		}

		/// <summary>
		/// Same merge by InternalUID as the full-contract list overload, applied to update
		/// contracts.
		/// </summary>
		public static NodeBase<CompanySectorListModelValueNode> Transform(NodeBase<CompanySectorListModelValueNode> list, CustomListDataContract<CompanySectorListUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{

				if (list == null)
					list = new NodeBase<CompanySectorListModelValueNode>();


				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var dict = list.ToDictionary(o => o.Value.InternalUID, o => (CompanySectorListModel)o.Value);

				foreach (var dc in dcs.Items)
				{
					if (!dict.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new CompanySectorListModelValueNode(model));
						dict.Add(dc.InternalUID, model);
						continue;
					}

					Transform(dict[dc.InternalUID], dc);
				}
			}

			return list;
		}
	}
}
