/*
 * Converts parameter templates between the MVC model and the service's create, read and update
 * data contracts, in both directions. Model to create contract copies only the model fields that
 * are present and hold a value. Contract to model sets each field's Value and then copies it into
 * OriginalValue, so what was loaded is also recorded as the original. The list overloads merge
 * contracts into an existing node tree, keyed by InternalUID. Null or empty input yields null on
 * create, or hands back the given model or list unchanged.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Receiver.Mvc;
using Fenlalio.Translator.Mvc;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
	public static partial class AdministrativedocumentsModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model. A field is copied only when its wrapper exists and
		/// HasValue is true; otherwise the contract keeps its default for that property. Required,
		/// ParameterType and Id go through a second .Value because the wrapper's Value is itself
		/// wrapped.
		/// </summary>
		public static ParameterTemplateCreateDataContract TransformToCreate(ParameterTemplateModel model)
		{
			ParameterTemplateCreateDataContract dc = null;

			if (model != null)
			{
				// not using object initializer because of propagating implied dependent properties values
				dc = new ParameterTemplateCreateDataContract();

				if (model != null)
					dc.InternalUID = model.InternalUID;

				if (model.Description != null && model.Description.HasValue)
					dc.Description = model.Description.Value;
				if (model.Required != null && model.Required.HasValue)
					dc.Required = model.Required.Value.Value;
				if (model.ParameterType != null && model.ParameterType.HasValue)
					dc.ParameterType = model.ParameterType.Value.Value;

				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
				if (model.Code != null && model.Code.HasValue)
					dc.Code = model.Code.Value;
				if (model.AdministrativeDocumentTemplateParameterTemplatesId != null && model.AdministrativeDocumentTemplateParameterTemplatesId.HasValue)
					dc.AdministrativeDocumentTemplateParameterTemplatesId = model.AdministrativeDocumentTemplateParameterTemplatesId.Value;
			}

			return dc;

		}

		/// <summary>
		/// Returns null, not an empty list, when the tree is null or has no child nodes. Items
		/// follow the order of ChildNodes, one contract per child.
		/// </summary>
		public static CustomListDataContract<ParameterTemplateCreateDataContract> TransformToCreate(NodeBase<ParameterTemplateModelValueNode> models)
		{
			CustomListDataContract<ParameterTemplateCreateDataContract> dcs = null;

			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<ParameterTemplateCreateDataContract>();
				dcs.Items = new CustomList<ParameterTemplateCreateDataContract>();

				foreach (ParameterTemplateModelValueNode node in models.ChildNodes)
					dcs.Items.Add(TransformToCreate(node.Value));
			}

			return dcs;

		}

		/// <summary>
		/// Fills a read contract into the model, creating the model when null. A null contract
		/// returns the model as given, which may be null.
		/// </summary>
		public static ParameterTemplateModel Transform(ParameterTemplateModel model, ParameterTemplateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new ParameterTemplateModel();

				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Description.Value = dc.Description;
				model.Description.OriginalValue = model.Description.Value;
				model.Required.Value = dc.Required;
				model.Required.OriginalValue = model.Required.Value;
				model.ParameterType.Value = dc.ParameterType;
				model.ParameterType.OriginalValue = model.ParameterType.Value;

				// Code and the parent id are written only when the contract carries them. When
				// merging into an existing model, the earlier values survive if the contract omits
				// them.
				if (dc.Code != null)
				{
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}
				if (dc.AdministrativeDocumentTemplateParameterTemplatesId.HasValue)
				{
					model.AdministrativeDocumentTemplateParameterTemplatesId.Value = dc.AdministrativeDocumentTemplateParameterTemplatesId;  // Transform
					model.AdministrativeDocumentTemplateParameterTemplatesId.OriginalValue = model.AdministrativeDocumentTemplateParameterTemplatesId.Value;
				}

				// Audit fields are filled only in this overload; the update and create overloads
				// skip them.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}

			return model;
		}

		/// <summary>
		/// Merges by InternalUID. Example: the list holds A and B and the contracts hold B and C. B
		/// is updated in place, C is appended, and A stays untouched. With null or empty contracts,
		/// even HasMoreChildNodes is left as it was.
		/// </summary>
		public static NodeBase<ParameterTemplateModelValueNode> Transform(NodeBase<ParameterTemplateModelValueNode> list, CustomListDataContract<ParameterTemplateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<ParameterTemplateModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// a dictionary out of the existing list
				var dictionaryByUID = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				ParameterTemplateModel model;

				foreach (ParameterTemplateDataContract dc in dcs.Items)
				{
					if (!dictionaryByUID.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new ParameterTemplateModelValueNode(model));
						// Registering the new model here means a repeated UID later in the same
						// batch updates this node instead of adding a second one.
						dictionaryByUID.Add(dc.InternalUID, model);
					}
					else
						Transform(dictionaryByUID[dc.InternalUID], dc);
				}
			}

			return list;
		}

		/// <summary>
		/// Same mapping as the read overload, plus VersionNumber with its original value; no audit
		/// data is filled.
		/// </summary>
		public static ParameterTemplateModel Transform(ParameterTemplateModel model, ParameterTemplateUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new ParameterTemplateModel();

				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Description.Value = dc.Description;
				model.Description.OriginalValue = model.Description.Value;
				model.Required.Value = dc.Required;
				model.Required.OriginalValue = model.Required.Value;
				model.ParameterType.Value = dc.ParameterType;
				model.ParameterType.OriginalValue = model.ParameterType.Value;

				if (dc.Code != null)
				{
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}
				if (dc.AdministrativeDocumentTemplateParameterTemplatesId.HasValue)
				{
					model.AdministrativeDocumentTemplateParameterTemplatesId.Value = dc.AdministrativeDocumentTemplateParameterTemplatesId;  // Transform
					model.AdministrativeDocumentTemplateParameterTemplatesId.OriginalValue = model.AdministrativeDocumentTemplateParameterTemplatesId.Value;
				}

				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

			return model;
		}

		/// <summary>
		/// Same merge as the read-contract list, but each item goes through the update overload, so
		/// VersionNumber is refreshed on matched nodes.
		/// </summary>
		public static NodeBase<ParameterTemplateModelValueNode> Transform(NodeBase<ParameterTemplateModelValueNode> list, CustomListDataContract<ParameterTemplateUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<ParameterTemplateModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// a dictionary out of the existing list
				var dictionaryByUID = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				ParameterTemplateModel model;

				foreach (ParameterTemplateUpdateDataContract dc in dcs.Items)
				{
					if (!dictionaryByUID.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new ParameterTemplateModelValueNode(model));
						dictionaryByUID.Add(dc.InternalUID, model);
					}
					else
						Transform(dictionaryByUID[dc.InternalUID], dc);
				}
			}

			return list;
		}

		/// <summary>
		/// Maps a create contract back into a model. Neither VersionNumber nor audit fields are
		/// set, so those keep whatever the model already held.
		/// </summary>
		public static ParameterTemplateModel Transform(ParameterTemplateModel model, ParameterTemplateCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new ParameterTemplateModel();

				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Description.Value = dc.Description;
				model.Description.OriginalValue = model.Description.Value;
				model.Required.Value = dc.Required;
				model.Required.OriginalValue = model.Required.Value;
				model.ParameterType.Value = dc.ParameterType;
				model.ParameterType.OriginalValue = model.ParameterType.Value;

				if (dc.Code != null)
				{
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}
				if (dc.AdministrativeDocumentTemplateParameterTemplatesId.HasValue)
				{
					model.AdministrativeDocumentTemplateParameterTemplatesId.Value = dc.AdministrativeDocumentTemplateParameterTemplatesId;  // Transform
					model.AdministrativeDocumentTemplateParameterTemplatesId.OriginalValue = model.AdministrativeDocumentTemplateParameterTemplatesId.Value;
				}
			}

			return model;
		}
	}
}
