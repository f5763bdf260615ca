#pragma warning disable 162
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaServices;
using Fenlalio.CommonLibrary.Models.Common;
using Fenlalio.CommonLibrary.MVC.DataContractsHelpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts.SupportData;
namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// Transforms SupportData model classes into related SupportData data contracts and vice versa.
	/// </summary>
	public static partial class SupportDataModelsAdapter
	{
		/// <summary>
		/// Transforms <see cref="AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemItemCreateDataContract" /> into <see cref="CompanyTaxSystemItemModel" />.
		/// </summary>
		/// <param name="model"><see cref="AlneDex.Mvc.Community.SupportData.Models.CompanyTaxSystemItemModel"/> instance to transform. All values will be preserved in this object.</param>
		/// <param name="dc"><see cref="AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemItemCreateDataContract"/> used as a source of transformation.</param>
		/// <returns><see cref="AlneDex.Mvc.Community.SupportData.Models.CompanyTaxSystemItemModel"/> instance that represents the full with values transformed from <see cref="AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemItemCreateDataContract"/>.</returns>
		public static CompanyTaxSystemItemModel Transform(CompanyTaxSystemItemModel model, CompanyTaxSystemItemCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CompanyTaxSystemItemModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Each field stores its loaded value as OriginalValue, so a later edit is detected
				// by comparing Value with OriginalValue.
				model.Id.OriginalValue = model.Id.Value;
				// Languages present in the record overwrite their entry; languages absent from it
				// keep whatever the model already held.
				if (dc.Description != null)
				{
					foreach (MultiLanguageDataContractValue<string> lang in dc.Description)
					{
						model.Description.SetValueFromCulture(lang.Language, lang.Value);
					}
				}
				// A null ExternalID leaves the model's existing value and original value unchanged
				// rather than clearing them; MappingID and ParentId below follow the same rule.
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
				// A ParentId without a value never clears a parent already set on a reused model.
				if (dc.ParentId.HasValue)
				{
					model.ParentId.Value = dc.ParentId;
					model.ParentId.OriginalValue = model.ParentId.Value;
				}

				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
			}
			return model;
		}

		/// <summary>
		/// Transforms a <see cref="AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemItemCreateDataContract"/> list into <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase`1" /> instance.
		/// </summary>
		/// <param name="list"><see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase`1"/> that will hold all transformed values.</param>
		/// <param name="dcs">The <see cref="AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemItemCreateDataContract"/> list to use as a source.</param>
		/// <returns>The <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase`1"/> that represents the transformed list</returns>
		public static NodeBase<CompanyTaxSystemItemModelValueNode> Transform(NodeBase<CompanyTaxSystemItemModelValueNode> list, CustomListDataContract<CompanyTaxSystemItemCreateDataContract> dcs)
		{
			// A null or empty batch leaves the list untouched, so a null list stays null and no
			// HasMoreChildNodes flag is changed.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CompanyTaxSystemItemModelValueNode>();
				}
				// The paging flag is overwritten with the latest batch's value, so after a merge
				// it reflects only the most recent call.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Keyed by InternalUID so a record already in the list is updated in place instead
				// of added again; this throws if the existing list already holds two nodes with
				// the same InternalUID.
				Dictionary<Guid, CompanyTaxSystemItemModel> index = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				CompanyTaxSystemItemModel mdl;
				foreach (CompanyTaxSystemItemCreateDataContract dc in dcs.Items)
				{
					if (!index.ContainsKey(dc.InternalUID))
					{
						mdl = Transform(null, dc);
						list.AddChildNode(new CompanyTaxSystemItemModelValueNode(mdl));
						// Registering the new model lets a later record with the same InternalUID
						// in this batch update it rather than add a second node.
						index.Add(dc.InternalUID, mdl);
					}
					else
					{
						Transform(index[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Transforms <see cref="AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemItemUpdateDataContract" /> into <see cref="CompanyTaxSystemItemModel" />.
		/// </summary>
		/// <param name="model"><see cref="AlneDex.Mvc.Community.SupportData.Models.CompanyTaxSystemItemModel"/> instance to transform. All values will be preserved in this object.</param>
		/// <param name="dc"><see cref="AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemItemUpdateDataContract"/> used as a source of transformation.</param>
		/// <returns><see cref="AlneDex.Mvc.Community.SupportData.Models.CompanyTaxSystemItemModel"/> instance that represents the full with values transformed from <see cref="AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemItemUpdateDataContract"/>.</returns>
		public static CompanyTaxSystemItemModel Transform(CompanyTaxSystemItemModel model, CompanyTaxSystemItemUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CompanyTaxSystemItemModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				// Languages present in the record overwrite their entry; languages absent from it
				// keep whatever the model already held.
				if (dc.Description != null)
				{
					foreach (MultiLanguageDataContractValue<string> lang in dc.Description)
					{
						model.Description.SetValueFromCulture(lang.Language, lang.Value);
					}
				}
				// A null ExternalID leaves the model's existing value and original value unchanged
				// rather than clearing them; MappingID and ParentId below follow the same rule.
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
				if (dc.ParentId.HasValue)
				{
					model.ParentId.Value = dc.ParentId;
					model.ParentId.OriginalValue = model.ParentId.Value;
				}

				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				// Only the update record carries a version number, so models built from a create
				// record keep their VersionNumber as it was.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}

		/// <summary>
		/// Transforms a <see cref="AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemItemUpdateDataContract"/> list into <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase`1" /> instance.
		/// </summary>
		/// <param name="list"><see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase`1"/> that will hold all transformed values.</param>
		/// <param name="dcs">The <see cref="AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemItemUpdateDataContract"/> list to use as a source.</param>
		/// <returns>The <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase`1"/> that represents the transformed list</returns>
		public static NodeBase<CompanyTaxSystemItemModelValueNode> Transform(NodeBase<CompanyTaxSystemItemModelValueNode> list, CustomListDataContract<CompanyTaxSystemItemUpdateDataContract> dcs)
		{
			// A null or empty batch leaves the list untouched, so a null list stays null and no
			// HasMoreChildNodes flag is changed.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CompanyTaxSystemItemModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Keyed by InternalUID so a record already in the list is updated in place instead
				// of added again; this throws if the existing list already holds two nodes with
				// the same InternalUID.
				Dictionary<Guid, CompanyTaxSystemItemModel> index = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				CompanyTaxSystemItemModel mdl;
				foreach (CompanyTaxSystemItemUpdateDataContract dc in dcs.Items)
				{
					if (!index.ContainsKey(dc.InternalUID))
					{
						mdl = Transform(null, dc);
						list.AddChildNode(new CompanyTaxSystemItemModelValueNode(mdl));
						// Registering the new model lets a later record with the same InternalUID
						// in this batch update it rather than add a second node.
						index.Add(dc.InternalUID, mdl);
					}
					else
					{
						Transform(index[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Transforms <see cref="AlneDex.Mvc.Community.SupportData.Models.SupportDataSearchQueryResultSetModel" /> into <see cref="AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchQueryResultSetDataContract" />.
		/// </summary>
		/// <param name="model"><see cref="AlneDex.Mvc.Community.SupportData.Models.SupportDataSearchQueryResultSetModel"/> instance to transform.</param>
		/// <returns><see cref="AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchQueryResultSetDataContract"/> instance that represents the full with values transformed from <see cref="AlneDex.Mvc.Community.SupportData.Models.SupportDataSearchQueryResultSetModel"/>.</returns>
		public static SupportDataSearchQueryResultSetDataContract Transform(SupportDataSearchQueryResultSetModel model)
		{
			SupportDataSearchQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new SupportDataSearchQueryResultSetDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				// Fields that are null or have no value are skipped, leaving the data contract's
				// defaults in place.
				if (model.Id != null && model.Id.HasValue)
				{
					// Id, AccessType and Type hold nullable values, so the inner Value unwraps
					// them after HasValue has been checked.
					dc.Id = model.Id.Value.Value;
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if (model.Description != null && model.Description.HasValue)
				{
					dc.Description = model.Description.Value;
				}
				if (model.AccessType != null && model.AccessType.HasValue)
				{
					dc.AccessType = model.AccessType.Value.Value;
				}
				if (model.Type != null && model.Type.HasValue)
				{
					dc.Type = model.Type.Value.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Transforms a <see cref="AlneDex.Mvc.Community.SupportData.Models.SupportDataSearchQueryResultSetModel"/> list into <see cref="AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchQueryResultSetDataContract" /> instance.
		/// </summary>
		/// <param name="models">The <see cref="AlneDex.Mvc.Community.SupportData.Models.SupportDataSearchQueryResultSetModel"/> list to use as a source.</param>
		/// <returns>The <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract`1" /> that represents the transformed list</returns>
		public static CustomListDataContract<SupportDataSearchQueryResultSetDataContract> Transform(NodeBase<SupportDataSearchQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<SupportDataSearchQueryResultSetDataContract> list = null;
			// Without child nodes the result is null, not an empty list, so callers must handle
			// null.
			if (models != null && models.HasChildNodes)
			{
				list = new CustomListDataContract<SupportDataSearchQueryResultSetDataContract>();
				list.Items = new CustomList<SupportDataSearchQueryResultSetDataContract>();
				foreach (SupportDataSearchQueryResultSetModelValueNode mdl in models.ChildNodes)
				{
					// A node whose Value is null adds a null entry, since the single-item
					// transform returns null for a null model.
					list.Items.Add(SupportDataModelsAdapter.Transform(mdl.Value));
				}
			}
			return list;
		}

		/// <summary>
		/// Transforms <see cref="AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchQueryResultSetDataContract" /> into <see cref="AlneDex.Mvc.Community.SupportData.Models.SupportDataSearchQueryResultSetModel" />.
		/// </summary>
		/// <param name="model"><see cref="AlneDex.Mvc.Community.SupportData.Models.SupportDataSearchQueryResultSetModel"/> instance to transform. All values will be preserved in this object.</param>
		/// <param name="dc"><see cref="AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchQueryResultSetDataContract"/> used as a source of transformation.</param>
		/// <returns><see cref="AlneDex.Mvc.Community.SupportData.Models.SupportDataSearchQueryResultSetModel"/> instance that represents the full with values transformed from <see cref="AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchQueryResultSetDataContract"/>.</returns>
		public static SupportDataSearchQueryResultSetModel Transform(SupportDataSearchQueryResultSetModel model, SupportDataSearchQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new SupportDataSearchQueryResultSetModel();
				}
				// Unlike the tax system transforms, every field here is copied even when null, so
				// a reused model's values are always replaced.
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				model.Description.Value = dc.Description;
				model.Description.OriginalValue = model.Description.Value;
				model.AccessType.Value = dc.AccessType;
				model.AccessType.OriginalValue = model.AccessType.Value;
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
			}
			return model;
		}
	}
}
