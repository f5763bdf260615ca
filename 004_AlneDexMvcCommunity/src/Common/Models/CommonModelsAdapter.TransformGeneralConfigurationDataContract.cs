/*
 * Maps general configuration records and "fichas habilitacao" external identifier query results
 * between service data contracts and MVC models, in both single-item and list form. Single-item
 * overloads copy each contract field into a tracked model field and set its OriginalValue to the
 * same value, so a freshly loaded model starts with matching current and original values. List
 * overloads merge a page of contracts into an existing node tree: they key the existing children
 * by InternalUID, update the matching models in place and append new nodes for the rest. One
 * overload goes the other way, turning a node tree of result models back into a list contract.
 */
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Communication;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.AclPresenter;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.HttpHandlers;
using Fenlalio.CommonLibrary.MvcLib.Models.Mapper;
using Fenlalio.CommonLibrary.MvcLib.Notification;
using Fenlalio.CommonLibrary.MvcLib.Pagination;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Common.Models
{
	public static partial class CommonModelsAdapter
	{
		/// <summary>
		/// Merges a page of GeneralConfigurationDataContract items into list and returns it,
		/// creating the node tree if needed; contract items map to models through the single-item
		/// overload for this contract type.
		/// </summary>
		public static NodeBase<GeneralConfigurationModelValueNode> Transform(NodeBase<GeneralConfigurationModelValueNode> list, CustomListDataContract<GeneralConfigurationDataContract> dcs)
		{
			// A null or empty page returns list untouched, which is null when the caller passed
			// null, and HasMoreChildNodes is left as it was.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<GeneralConfigurationModelValueNode>();

				// The flag is overwritten from the latest page, so after several merges it
				// reflects only the most recent call.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Existing children are indexed by InternalUID so incoming items update their
				// model rather than adding a second node for the same record.
				var modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!modelDictionary.ContainsKey(dc.InternalUID))
					{
						var newModel = Transform(null, dc);
						list.AddChildNode(new GeneralConfigurationModelValueNode(newModel));
						// Registering the new model means a later item in the same page with the
						// same InternalUID updates this model instead of adding another node; for
						// example, two items with the same InternalUID yield one node holding the
						// second item's values.
						modelDictionary.Add(dc.InternalUID, newModel);
					}
					else
					{
						// The model is changed in place, so the returned reference is not needed.
						Transform(modelDictionary[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Fills model from a create contract, allocating a new model when model is null; with a
		/// null contract the model is returned as given, possibly null.
		/// </summary>
		public static GeneralConfigurationModel Transform(GeneralConfigurationModel model, GeneralConfigurationCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new GeneralConfigurationModel();

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.GlobalId.Value = dc.GlobalId;
				model.GlobalId.OriginalValue = model.GlobalId.Value;
				// ObjectId and Description are copied only when the contract supplies them, so a
				// reused model keeps its earlier values for these fields when they are absent; Id,
				// GlobalId, Value and ActivationState are always overwritten.
				if (dc.ObjectId.HasValue)
				{
					model.ObjectId.Value = dc.ObjectId;
					model.ObjectId.OriginalValue = model.ObjectId.Value;
				}
				model.Value.Value = dc.Value;
				model.Value.OriginalValue = model.Value.Value;
				if (dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
			}
			return model;
		}

		/// <summary>
		/// Same merge by InternalUID as the first list overload, but for create contracts.
		/// </summary>
		public static NodeBase<GeneralConfigurationModelValueNode> Transform(NodeBase<GeneralConfigurationModelValueNode> list, CustomListDataContract<GeneralConfigurationCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<GeneralConfigurationModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!modelDictionary.ContainsKey(dc.InternalUID))
					{
						var newModel = Transform(null, dc);
						list.AddChildNode(new GeneralConfigurationModelValueNode(newModel));
						modelDictionary.Add(dc.InternalUID, newModel);
					}
					else
					{
						Transform(modelDictionary[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Same mapping as the create-contract overload, with VersionNumber also copied and set as
		/// its own original value.
		/// </summary>
		public static GeneralConfigurationModel Transform(GeneralConfigurationModel model, GeneralConfigurationUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new GeneralConfigurationModel();

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.GlobalId.Value = dc.GlobalId;
				model.GlobalId.OriginalValue = model.GlobalId.Value;
				if (dc.ObjectId.HasValue)
				{
					model.ObjectId.Value = dc.ObjectId;
					model.ObjectId.OriginalValue = model.ObjectId.Value;
				}
				model.Value.Value = dc.Value;
				model.Value.OriginalValue = model.Value.Value;
				if (dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}

		/// <summary>
		/// Same merge by InternalUID as the first list overload, but for update contracts.
		/// </summary>
		public static NodeBase<GeneralConfigurationModelValueNode> Transform(NodeBase<GeneralConfigurationModelValueNode> list, CustomListDataContract<GeneralConfigurationUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<GeneralConfigurationModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!modelDictionary.ContainsKey(dc.InternalUID))
					{
						var newModel = Transform(null, dc);
						list.AddChildNode(new GeneralConfigurationModelValueNode(newModel));
						modelDictionary.Add(dc.InternalUID, newModel);
					}
					else
					{
						Transform(modelDictionary[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Builds a result contract from a model; a null model yields null rather than an empty
		/// contract.
		/// </summary>
		public static GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetDataContract Transform(GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModel model)
		{
			GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				// The identifier is copied only when the tracked field exists and holds a value;
				// otherwise the contract keeps its default for that property.
				if (model.ExternalUniqueIdentifier != null && model.ExternalUniqueIdentifier.HasValue)
				{
					dc.ExternalUniqueIdentifier = model.ExternalUniqueIdentifier.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Flattens the child nodes into a new list contract, keeping their order; HasMoreEntities
		/// is not set here.
		/// </summary>
		public static CustomListDataContract<GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetDataContract> Transform(NodeBase<GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetDataContract> dcs = null;
			// A null tree or one without children yields null, not an empty list, so callers must
			// check for null.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetDataContract>();
				dcs.Items = new CustomList<GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetDataContract>();
				foreach (var model in models.ChildNodes)
				{
					// A child whose Value is null becomes a null entry, because the single-model
					// overload returns null for a null model.
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Fills a result model from a contract, allocating one if model is null; the external
		/// identifier is left untouched when the contract does not carry one.
		/// </summary>
		public static GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModel Transform(GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModel model, GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModel();

				model.InternalUID = dc.InternalUID;
				if (dc.ExternalUniqueIdentifier != null)
				{
					model.ExternalUniqueIdentifier.Value = dc.ExternalUniqueIdentifier;
					model.ExternalUniqueIdentifier.OriginalValue = model.ExternalUniqueIdentifier.Value;
				}
			}
			return model;
		}

		/// <summary>
		/// Merges a page of result contracts by InternalUID exactly as the general configuration
		/// list overloads do, updating matching models and appending nodes for new ones.
		/// </summary>
		public static NodeBase<GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelValueNode> Transform(NodeBase<GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelValueNode> list, CustomListDataContract<GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!modelDictionary.ContainsKey(dc.InternalUID))
					{
						var newModel = Transform(null, dc);
						list.AddChildNode(new GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelValueNode(newModel));
						modelDictionary.Add(dc.InternalUID, newModel);
					}
					else
					{
						Transform(modelDictionary[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}
	}
}
