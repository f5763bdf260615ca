using AlneDex.Services.Community.Contracts.Administration;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration;

namespace AlneDex.Mvc.Community.Administration.Models
{
	/// <summary>
	/// Class for adapting the model classes
	/// </summary>
	public static partial class AdministrationModelsAdapter
	{
		/// <summary>
		/// Tranforms the model to entity
		/// </summary>
		/// <param name="model">the model to transform</param>
		/// <returns>created entity data contract</returns>
		public static MarketSearchQueryQueryResultSetDataContract Transform(MarketSearchQueryQueryResultSetModel model)
		{
			MarketSearchQueryQueryResultSetDataContract result = null;
			// A null model yields a null contract.
			if (model != null)
			{
				result = new MarketSearchQueryQueryResultSetDataContract();
				result.InternalUID = model.InternalUID;
				// Only fields that are present and hold a value are copied; the rest keep the
				// contract's defaults.
				if (model.Name != null && model.Name.HasValue)
				{
					result.Name = model.Name.Value;
				}
				
				if (model.MarketId != null && model.MarketId.HasValue)
				{
					// MarketId's value is itself a nullable wrapper, so the inner Value is read;
					// this throws if the inner value is absent.
					result.MarketId = model.MarketId.Value.Value;
				}
			}
			return result;
		}
		
		/// <summary>
		/// Tranforms list of models to entity list
		/// </summary>
		/// <param name="models"> the models</param>
		/// <returns>created entity list data contract</returns>
		public static CustomListDataContract<MarketSearchQueryQueryResultSetDataContract> Transform(NodeBase<MarketSearchQueryQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<MarketSearchQueryQueryResultSetDataContract> result = null;
			
			// A null or childless node yields null rather than an empty list, so callers must
			// handle null.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<MarketSearchQueryQueryResultSetDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MarketSearchQueryQueryResultSetDataContract>();
				foreach (MarketSearchQueryQueryResultSetModelValueNode contentNode in models.ChildNodes)
				{
					// A node whose Value is null adds a null entry, because the single-model
					// Transform returns null for it.
					result.Items.Add(Transform(contentNode.Value));
				}
					
			}
			return result;
		}

		/// <summary>
		/// Tranforms the entity to model
		/// </summary>
		/// <param name="model">the model to update</param>
		/// <param name="dc">the entity to initialize the model with</param>
		/// <returns>the updated model</returns>
		public static MarketSearchQueryQueryResultSetModel Transform(MarketSearchQueryQueryResultSetModel model, MarketSearchQueryQueryResultSetDataContract dc)
		{
			// With a null contract the model is returned unchanged, which may be null.
			if (dc != null)
			{
				// A new model is created only when none is passed; otherwise the given instance is
				// changed and returned.
				if (model == null)
				{
					model = new MarketSearchQueryQueryResultSetModel();
				}
				model.InternalUID = dc.InternalUID;
				// Name and MarketId are assigned even when the contract holds null, so a merge
				// overwrites earlier values with null and resets their baseline.
				model.Name.Value = dc.Name;
				// OriginalValue is set to the value just loaded, so the freshly loaded model
				// counts as unchanged; a later edit is detected against this baseline.
				model.Name.OriginalValue = model.Name.Value;
				model.MarketId.Value = dc.MarketId;
				model.MarketId.OriginalValue = model.MarketId.Value;
			}
			return model;
		}
		
		/// <summary>
		/// Tranforms list of entity collection to model list
		/// </summary>
		/// <param name="list">the list to store the transformed models</param>
		/// <param name="dcs"> the entity list to be transformed</param>
		/// <returns>transformed list of models</returns>
		public static NodeBase<MarketSearchQueryQueryResultSetModelValueNode> Transform(NodeBase<MarketSearchQueryQueryResultSetModelValueNode> list, CustomListDataContract<MarketSearchQueryQueryResultSetDataContract> dcs)
		{
			// A null or empty contract list leaves the given list untouched, including its
			// HasMoreChildNodes flag, and a null list is returned as null.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<MarketSearchQueryQueryResultSetModelValueNode>();
				}
				// Taken from the latest batch on every merge, so it reflects only the most recent
				// page returned by the service.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Keys every node already in the list by InternalUID, so rows arriving again from
				// the service update the existing model in place instead of being added twice.
				// ToDictionary throws if two existing nodes share an InternalUID.
				Dictionary<Guid, MarketSearchQueryQueryResultSetModel> entitiesDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				MarketSearchQueryQueryResultSetModel m;
				foreach (MarketSearchQueryQueryResultSetDataContract dc in dcs.Items)
				{
					if (!entitiesDict.ContainsKey(dc.InternalUID))
					{
						m = Transform(null, dc);
						list.AddChildNode(new MarketSearchQueryQueryResultSetModelValueNode(m));
						// Registers the new model so that a later contract with the same
						// InternalUID in this batch updates this model instead of adding a second
						// node.
						entitiesDict.Add(dc.InternalUID, m);
					}
					else
					{
						// The existing model is updated in place and keeps its node position; the
						// return value is not needed because the dictionary holds the same
						// instance.
						Transform(entitiesDict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
        
		/// <summary>
		/// Tranforms the model to entity
		/// </summary>
		/// <param name="model">the model to transform</param>
		/// <returns>created entity data contract</returns>
		public static TermsOfUseExistsQueryParametersDataContract Transform(TermsOfUseExistsQueryParametersModel model)
		{
			TermsOfUseExistsQueryParametersDataContract result = null;
			if (model != null)
			{
				result = new TermsOfUseExistsQueryParametersDataContract();
				// InternalUID is always copied, so the contract can be matched to its model again
				// when the service answers.
				result.InternalUID = model.InternalUID;
				if (model.IdInEdition != null && model.IdInEdition.HasValue)
				{
					result.IdInEdition = model.IdInEdition.Value;
				}

				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					result.UniqueIdentifier = model.UniqueIdentifier.Value;
				}

				if (model.TermsTarget != null && model.TermsTarget.HasValue)
				{
					// The inner Value throws if TermsTarget holds a wrapper without a value.
					result.TermsTarget = model.TermsTarget.Value.Value;
				}
				
			}
			return result;
		}
		
		/// <summary>
		/// Tranforms list of models to entity list
		/// </summary>
		/// <param name="models"> the models</param>
		/// <returns>created entity list data contract</returns>
		public static CustomListDataContract<TermsOfUseExistsQueryParametersDataContract> Transform(NodeBase<TermsOfUseExistsQueryParametersModelValueNode> models)
		{
			CustomListDataContract<TermsOfUseExistsQueryParametersDataContract> result = null;
			
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<TermsOfUseExistsQueryParametersDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TermsOfUseExistsQueryParametersDataContract>();
				foreach (TermsOfUseExistsQueryParametersModelValueNode contentNode in models.ChildNodes)
				{
					result.Items.Add(Transform(contentNode.Value));
				}
					
			}
			return result;
		}

		/// <summary>
		/// Tranforms the entity to model
		/// </summary>
		/// <param name="model">the model to update</param>
		/// <param name="dc">the entity to initialize the model with</param>
		/// <returns>the updated model</returns>
		public static TermsOfUseExistsQueryParametersModel Transform(TermsOfUseExistsQueryParametersModel model, TermsOfUseExistsQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new TermsOfUseExistsQueryParametersModel();
				}
				model.InternalUID = dc.InternalUID;
				// Unlike TermsTarget below, absent values are skipped here, so on a merge an
				// existing model keeps its earlier IdInEdition and UniqueIdentifier together with
				// their original values.
				if (dc.IdInEdition.HasValue)
				{
					model.IdInEdition.Value = dc.IdInEdition;
					model.IdInEdition.OriginalValue = model.IdInEdition.Value;
				}
				if (dc.UniqueIdentifier != null)
				{
					model.UniqueIdentifier.Value = dc.UniqueIdentifier;
					model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				}
				
				// Always assigned, so a null TermsTarget in the contract clears the model value
				// and its baseline.
				model.TermsTarget.Value = dc.TermsTarget;
				model.TermsTarget.OriginalValue = model.TermsTarget.Value;
			}
			return model;
		}
		
		/// <summary>
		/// Tranforms list of entity collection to model list
		/// </summary>
		/// <param name="list">the list to store the transformed models</param>
		/// <param name="dcs"> the entity list to be transformed</param>
		/// <returns>transformed list of models</returns>
		public static NodeBase<TermsOfUseExistsQueryParametersModelValueNode> Transform(NodeBase<TermsOfUseExistsQueryParametersModelValueNode> list, CustomListDataContract<TermsOfUseExistsQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<TermsOfUseExistsQueryParametersModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, TermsOfUseExistsQueryParametersModel> entitiesDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				TermsOfUseExistsQueryParametersModel m;
				foreach (TermsOfUseExistsQueryParametersDataContract dc in dcs.Items)
				{
					if (!entitiesDict.ContainsKey(dc.InternalUID))
					{
						m = Transform(null, dc);
						list.AddChildNode(new TermsOfUseExistsQueryParametersModelValueNode(m));
						entitiesDict.Add(dc.InternalUID, m);
					}
					else
					{
						Transform(entitiesDict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
        
		/// <summary>
		/// Tranforms the model to entity
		/// </summary>
		/// <param name="model">the model to transform</param>
		/// <returns>created entity data contract</returns>
		public static MarketSearchQueryQueryParametersDataContract Transform(MarketSearchQueryQueryParametersModel model)
		{
			MarketSearchQueryQueryParametersDataContract result = null;
			if (model != null)
			{
				result = new MarketSearchQueryQueryParametersDataContract();
				result.InternalUID = model.InternalUID;
				if (model.QuickSearch != null && model.QuickSearch.HasValue)
				{
					result.QuickSearch = model.QuickSearch.Value;
				}

				if (model.Name != null && model.Name.HasValue)
				{
					result.Name = model.Name.Value;
				}

				if (model.StartIdx != null && model.StartIdx.HasValue)
				{
					result.StartIdx = model.StartIdx.Value;
				}

				if (model.EndIdx != null && model.EndIdx.HasValue)
				{
					result.EndIdx = model.EndIdx.Value;
				}

				if (model.OrderParam != null && model.OrderParam.HasValue)
				{
					// The inner Value throws if OrderParam holds a wrapper without a value.
					result.OrderParam = model.OrderParam.Value.Value;
				}
				
			}
			return result;
		}
		
		/// <summary>
		/// Tranforms list of models to entity list
		/// </summary>
		/// <param name="models"> the models</param>
		/// <returns>created entity list data contract</returns>
		public static CustomListDataContract<MarketSearchQueryQueryParametersDataContract> Transform(NodeBase<MarketSearchQueryQueryParametersModelValueNode> models)
		{
			CustomListDataContract<MarketSearchQueryQueryParametersDataContract> result = null;
			
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<MarketSearchQueryQueryParametersDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MarketSearchQueryQueryParametersDataContract>();
				foreach (MarketSearchQueryQueryParametersModelValueNode contentNode in models.ChildNodes)
				{
					result.Items.Add(Transform(contentNode.Value));
				}
					
			}
			return result;
		}

		/// <summary>
		/// Tranforms the entity to model
		/// </summary>
		/// <param name="model">the model to update</param>
		/// <param name="dc">the entity to initialize the model with</param>
		/// <returns>the updated model</returns>
		public static MarketSearchQueryQueryParametersModel Transform(MarketSearchQueryQueryParametersModel model, MarketSearchQueryQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new MarketSearchQueryQueryParametersModel();
				}
				model.InternalUID = dc.InternalUID;
				// Each field is copied only when the contract carries it; on a merge, fields the
				// service left empty keep the model's earlier value and original value.
				if (dc.QuickSearch != null)
				{
					model.QuickSearch.Value = dc.QuickSearch;
					model.QuickSearch.OriginalValue = model.QuickSearch.Value;
				}
				if (dc.Name != null)
				{
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
				}
				// Same check as for the other nullable fields, just written through a local.
				long? StartIdx = dc.StartIdx;
				if (StartIdx.HasValue)
				{
					model.StartIdx.Value = dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}
				if (dc.EndIdx.HasValue)
				{
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}
				if (dc.OrderParam.HasValue)
				{
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}
			}
			return model;
		}
		
		/// <summary>
		/// Tranforms list of entity collection to model list
		/// </summary>
		/// <param name="list">the list to store the transformed models</param>
		/// <param name="dcs"> the entity list to be transformed</param>
		/// <returns>transformed list of models</returns>
		public static NodeBase<MarketSearchQueryQueryParametersModelValueNode> Transform(NodeBase<MarketSearchQueryQueryParametersModelValueNode> list, CustomListDataContract<MarketSearchQueryQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<MarketSearchQueryQueryParametersModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, MarketSearchQueryQueryParametersModel> entitiesDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				MarketSearchQueryQueryParametersModel m;
				foreach (MarketSearchQueryQueryParametersDataContract dc in dcs.Items)
				{
					if (!entitiesDict.ContainsKey(dc.InternalUID))
					{
						m = Transform(null, dc);
						list.AddChildNode(new MarketSearchQueryQueryParametersModelValueNode(m));
						entitiesDict.Add(dc.InternalUID, m);
					}
					else
					{
						Transform(entitiesDict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
	}
}
