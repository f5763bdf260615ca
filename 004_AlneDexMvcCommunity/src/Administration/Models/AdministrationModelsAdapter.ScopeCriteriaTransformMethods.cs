using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using System;
using System.Resources;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.Administration.Models
{
	using Community = AlneDex.Services.Community.Contracts.Administration;

	public static partial class AdministrationModelsAdapter
	{
		#region ScopeCriteria Transform methods

		/// <summary>
		/// Transforms the model to ScopeCriteriaUpdateDataContract instance.
		/// </summary>
		/// <param name="model">The ScopeCriteria instance.</param>
		/// <returns>The ScopeCriteriaUpdateDataContract instance.</returns>
		public static Community.ScopeCriteriaUpdateDataContract TransformToUpdate(ScopeCriteriaModel model)
		{
			// A null model gives a null contract.
			Community.ScopeCriteriaUpdateDataContract result = null;
					
			if (model != null)
			{
				result = new Community.ScopeCriteriaUpdateDataContract();
									if (model != null)
						result.InternalUID = model.InternalUID;
									// Fields are copied only when the model field exists and
									// reports a value. Any other field keeps the default of the
									// new contract.
									if (model.Code != null && model.Code.HasValue)
						result.Code = model.Code.Value;
									if (model.Name != null && model.Name.HasValue)
						result.Name = model.Name.Value;
									if (model.HorizontalLanguageCode != null && model.HorizontalLanguageCode.HasValue)
						result.HorizontalLanguageCode = model.HorizontalLanguageCode.Value;
									if (model.ScopeCriteriaType != null && model.ScopeCriteriaType.HasValue)
						result.ScopeCriteriaType = model.ScopeCriteriaType.Value.Value;
									if (model.Id != null && model.Id.HasValue)
						result.Id = model.Id.Value.Value;
									if (model.VersionNumber != null && model.VersionNumber.HasValue)
						result.VersionNumber = model.VersionNumber.Value.Value;
								
			}

			return result;
		}

		/// <summary>
		/// Transforms the tree of models to CustomListDataContract of ScopeCriteriaUpdateDataContract instances.
		/// </summary>
		/// <param name="models">The ScopeCriteria model tree.</param>
		/// <returns>The CustomListDataContract of ScopeCriteriaUpdateDataContract instances.</returns>
		public static CustomListDataContract<Community.ScopeCriteriaUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ScopeCriteriaModelValueNode> models)
		{
			CustomListDataContract<Community.ScopeCriteriaUpdateDataContract> result = null;

			// A null tree or a tree with no children gives null, not an empty list, so callers
			// must handle null.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<Community.ScopeCriteriaUpdateDataContract>();
				result.Items = new CustomList<Community.ScopeCriteriaUpdateDataContract>();

				foreach (ScopeCriteriaModelValueNode node in models.ChildNodes)
				{
					// Items follow the order of the child nodes, one item per node. A node with a
					// null value adds a null item.
					result.Items.Add(TransformToUpdate(node.Value));
				}
			}
			
			return result;
		}

		/// <summary>
		/// Transforms the model to ScopeCriteriaCreateDataContract instance.
		/// </summary>
		/// <param name="model">The ScopeCriteria instance.</param>
		/// <returns>The ScopeCriteriaCreateDataContract instance.</returns>
		public static Community.ScopeCriteriaCreateDataContract TransformToCreate(ScopeCriteriaModel model)
		{
			Community.ScopeCriteriaCreateDataContract result = null;
					
			if (model != null)
			{
				result = new Community.ScopeCriteriaCreateDataContract();
									if (model != null)
						result.InternalUID = model.InternalUID;
									if (model.Code != null && model.Code.HasValue)
						result.Code = model.Code.Value;
									if (model.Name != null && model.Name.HasValue)
						result.Name = model.Name.Value;
									if (model.HorizontalLanguageCode != null && model.HorizontalLanguageCode.HasValue)
						result.HorizontalLanguageCode = model.HorizontalLanguageCode.Value;
									if (model.ScopeCriteriaType != null && model.ScopeCriteriaType.HasValue)
						result.ScopeCriteriaType = model.ScopeCriteriaType.Value.Value;
									// The create contract gets the same fields as the update
									// contract except VersionNumber.
									if (model.Id != null && model.Id.HasValue)
						result.Id = model.Id.Value.Value;
								
			}

			return result;
		}

		/// <summary>
		/// Transforms the tree of models to CustomListDataContract of ScopeCriteriaCreateDataContract instances.
		/// </summary>
		/// <param name="models">The ScopeCriteria model tree.</param>
		/// <returns>The CustomListDataContract of ScopeCriteriaCreateDataContract instances.</returns>
		public static CustomListDataContract<Community.ScopeCriteriaCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ScopeCriteriaModelValueNode> models)
		{
			CustomListDataContract<Community.ScopeCriteriaCreateDataContract> result = null;

			// A null tree or a tree with no children gives null.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<Community.ScopeCriteriaCreateDataContract>();
				result.Items = new CustomList<Community.ScopeCriteriaCreateDataContract>();

				foreach (ScopeCriteriaModelValueNode node in models.ChildNodes)
				{
					result.Items.Add(TransformToCreate(node.Value));
				}
			}

			return result;
		}

		/// <summary>
		/// Transforms the ScopeCriteria LookupValue to ScopeCriteria model instance.
		/// </summary>
		/// <param name="model">The ScopeCriteria model instance.</param>
		/// <param name="dc">The ScopeCriteria LookupValue instance.</param>
		/// <returns>The ScopeCriteria model instance.</returns> 
		public static ScopeCriteriaModel Transform(ScopeCriteriaModel model, Community.ScopeCriteriaDataContract dc)
		{
			// A null contract returns the model as passed, unchanged, and that model may be null.
			if (dc != null)
			{
				if (model == null)
				{
					model = new ScopeCriteriaModel();
				}

				model.InternalUID = dc.InternalUID;
		                model.Id.Value = dc.Id;
		                // OriginalValue is set to the value just loaded, so the model starts out
		                // unchanged and later edits can be measured against what the service
		                // returned.
		                model.Id.OriginalValue = model.Id.Value;
		                model.Code.Value = dc.Code;
		                model.Code.OriginalValue = model.Code.Value;
		                model.Name.Value = dc.Name;
		                model.Name.OriginalValue = model.Name.Value;
		                model.HorizontalLanguageCode.Value = dc.HorizontalLanguageCode;
		                model.HorizontalLanguageCode.OriginalValue = model.HorizontalLanguageCode.Value;
		                model.ScopeCriteriaType.Value = dc.ScopeCriteriaType;
		                model.ScopeCriteriaType.OriginalValue = model.ScopeCriteriaType.Value;
							                   // Record audit control fields. 
                   Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            			}

			return model;
		}
		
		/// <summary>
		/// Transforms the ScopeCriteria LookupValue tree to ScopeCriteria model tree.
		/// </summary>
		/// <param name="list">The ScopeCriteria model tree where the instance should be set.</param>
		/// <param name="dcs">The ScopeCriteria LookupValue instances collection.</param>
		/// <returns>The ScopeCriteria model instance.</returns> 
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ScopeCriteriaModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ScopeCriteriaModelValueNode> list, CustomListDataContract<Community.ScopeCriteriaDataContract> dcs)
		{
			// A null or empty batch leaves the tree untouched and returns it as passed, which may
			// be null.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ScopeCriteriaModelValueNode>();
				}

				// This takes the flag from the latest batch only, so after merging a second page
				// it reflects that page and not the first.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// The dictionary is built from the nodes already in the tree, so those nodes are
				// kept even when the incoming page does not contain them. ToDictionary throws if
				// two existing nodes share an InternalUID, so the tree must hold at most one node
				// per identifier.
				Dictionary<Guid, ScopeCriteriaModel> cache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (Community.ScopeCriteriaDataContract dc in dcs.Items)
				{
					// A record whose InternalUID is not yet known becomes a new child node. A
					// known one overwrites that node's model in place, so the node keeps its
					// position in the tree.
					if (!cache.ContainsKey(dc.InternalUID))
					{
						ScopeCriteriaModel model = Transform(null, dc);
						list.AddChildNode(new ScopeCriteriaModelValueNode(model));
						// The new model is registered at once, so a later record with the same
						// InternalUID in the same batch updates this node instead of adding a
						// second one.
						cache.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(cache[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}
		
		/// <summary>
		/// Transforms the ScopeCriteria LookupValue to ScopeCriteria model instance.
		/// </summary>
		/// <param name="model">The ScopeCriteria model instance.</param>
		/// <param name="dc">The ScopeCriteria LookupValue instance.</param>
		/// <returns>The ScopeCriteria model instance.</returns> 
		public static ScopeCriteriaModel Transform(ScopeCriteriaModel model, Community.ScopeCriteriaUpdateDataContract dc)
		{
			// A null contract returns the model as passed.
			if (dc != null)
			{
				if (model == null)
				{
					model = new ScopeCriteriaModel();
				}

				model.InternalUID = dc.InternalUID;
		                model.Id.Value = dc.Id;
		                model.Id.OriginalValue = model.Id.Value;
		                model.Code.Value = dc.Code;
		                model.Code.OriginalValue = model.Code.Value;
		                model.Name.Value = dc.Name;
		                model.Name.OriginalValue = model.Name.Value;
		                model.HorizontalLanguageCode.Value = dc.HorizontalLanguageCode;
		                model.HorizontalLanguageCode.OriginalValue = model.HorizontalLanguageCode.Value;
		                model.ScopeCriteriaType.Value = dc.ScopeCriteriaType;
		                model.ScopeCriteriaType.OriginalValue = model.ScopeCriteriaType.Value;
                    // The version number is carried back into the model, so an update built from
                    // this model sends the same version it read.
                    model.VersionNumber.Value = dc.VersionNumber;
                    model.VersionNumber.OriginalValue = model.VersionNumber.Value;
					            		}

			return model;
		}
		
		/// <summary>
		/// Transforms the ScopeCriteria LookupValue tree to ScopeCriteria model tree.
		/// </summary>
		/// <param name="list">The ScopeCriteria model tree where the instance should be set.</param>
		/// <param name="dcs">The ScopeCriteria LookupValue instances collection.</param>
		/// <returns>The ScopeCriteria model instance.</returns> 
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ScopeCriteriaModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ScopeCriteriaModelValueNode> list, CustomListDataContract<Community.ScopeCriteriaUpdateDataContract> dcs)
		{
			// Same merge as the read-contract overload: existing nodes are matched and updated by
			// InternalUID, and unknown ones are appended.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ScopeCriteriaModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// This throws if the existing tree already holds duplicate InternalUIDs.
				Dictionary<Guid, ScopeCriteriaModel> cache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (Community.ScopeCriteriaUpdateDataContract dc in dcs.Items)
				{
					if (!cache.ContainsKey(dc.InternalUID))
					{
						ScopeCriteriaModel model = Transform(null, dc);
						list.AddChildNode(new ScopeCriteriaModelValueNode(model));
						// The model is registered so later duplicates in the batch update it
						// rather than add a node.
						cache.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(cache[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}
		
		/// <summary>
		/// Transforms the ScopeCriteria LookupValue to ScopeCriteria model instance.
		/// </summary>
		/// <param name="model">The ScopeCriteria model instance.</param>
		/// <param name="dc">The ScopeCriteria LookupValue instance.</param>
		/// <returns>The ScopeCriteria model instance.</returns> 
		public static ScopeCriteriaModel Transform(ScopeCriteriaModel model, Community.ScopeCriteriaCreateDataContract dc)
		{
			// A null contract returns the model unchanged. Otherwise only identity, code, name,
			// language and type are loaded, and no version or audit data is set.
			if (dc != null)
			{
				if (model == null)
				{
					model = new ScopeCriteriaModel();
				}

				model.InternalUID = dc.InternalUID;
		                model.Id.Value = dc.Id;
		                model.Id.OriginalValue = model.Id.Value;
		                model.Code.Value = dc.Code;
		                model.Code.OriginalValue = model.Code.Value;
		                model.Name.Value = dc.Name;
		                model.Name.OriginalValue = model.Name.Value;
		                model.HorizontalLanguageCode.Value = dc.HorizontalLanguageCode;
		                model.HorizontalLanguageCode.OriginalValue = model.HorizontalLanguageCode.Value;
		                model.ScopeCriteriaType.Value = dc.ScopeCriteriaType;
		                model.ScopeCriteriaType.OriginalValue = model.ScopeCriteriaType.Value;
					            		}

			return model;
		}
		#endregion
	}
}
