/*
 * Converts category search query parameters and unused-category result rows between MVC models and
 * service data contracts, in both directions. The model-to-contract methods copy fields whose
 * model wrappers are set, and they return null for null input or an empty tree. The
 * contract-to-model methods fill a given model or create one, and set each copied field's
 * OriginalValue to its Value. The list merge overloads update a node tree keyed by InternalUID,
 * reusing existing models and appending new ones, and they do the per-item work through the
 * single-item overloads.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Categories;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts;
 
namespace AlneDex.Mvc.Community.Categories.Models
{
    public static partial class CategoriesModelsAdapter
    {
      /// <summary>
      /// Returns null for a null model. InternalUID is copied every time; each other field is
      /// copied only when its wrapper exists and HasValue is true, so an unset field keeps the
      /// contract's default. State and OrderParam unwrap one level further with Value.Value.
      /// </summary>
      public static AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchQueryParametersDataContract Transform(CategoriesGroupsSearchQueryParametersModel model)
      {
		  AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchQueryParametersDataContract entity = null;
		  if (model != null)
		  {
			entity = new AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchQueryParametersDataContract();
				if (model != null)
				{
				    entity.InternalUID = model.InternalUID;
				}
				if (model.Name != null && model.Name.HasValue)
				{
				    entity.Name = model.Name.Value; 
				}                
				if (model.State != null && model.State.HasValue)
				{
				    entity.State = model.State.Value.Value; 
				}                
				if (model.StartIdx != null && model.StartIdx.HasValue)
				{
				    entity.StartIdx = model.StartIdx.Value; 
				}                
				if (model.EndIdx != null && model.EndIdx.HasValue)
				{
				    entity.EndIdx = model.EndIdx.Value; 
				}                
				if (model.OrderParam != null && model.OrderParam.HasValue)
				{
				    entity.OrderParam = model.OrderParam.Value.Value; 
				}                
				if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
				{
				    entity.AllWords2Search = model.AllWords2Search.Value; 
				}                
		  }
		  return entity;
      }

     /// <summary>
     /// Returns null, not an empty list, when the tree is null or has no child nodes. Otherwise
     /// each child node's model is converted in tree order through the single-model overload, so a
     /// child whose Value is null adds a null entry.
     /// </summary>
     public static CustomListDataContract<AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchQueryParametersDataContract> Transform(NodeBase<CategoriesGroupsSearchQueryParametersModelValueNode> models)
     {
		  CustomListDataContract<AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchQueryParametersDataContract> dcs = null;
		  if (models != null && models.HasChildNodes)
		  {
				dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchQueryParametersDataContract>();
				
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchQueryParametersDataContract>();
				foreach (var item in models.ChildNodes)
				{
					dcs.Items.Add(Transform(item.Value));
				}
		  }
		  return dcs;
     }


      /// <summary>
      /// A null contract leaves the model untouched and returns it as passed, even when that is
      /// null. Fields whose contract value is null are skipped, so the model keeps whatever it held
      /// before. Each copied field gets OriginalValue set equal to Value, making the contract's
      /// data the new baseline.
      /// </summary>
      public static CategoriesGroupsSearchQueryParametersModel Transform(CategoriesGroupsSearchQueryParametersModel model, AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchQueryParametersDataContract dc)
      {
          if (dc != null)
          {
              if (model == null)
              {
                  model = new CategoriesGroupsSearchQueryParametersModel();
              }
              model.InternalUID = dc.InternalUID;
              if (dc.Name != null)
              {
                  model.Name.Value = dc.Name;
                  model.Name.OriginalValue = model.Name.Value;
              }              
              // State is tested with HasValue rather than a null comparison; for a nullable value
              // both skip the empty case the same way.
              if (dc.State.HasValue)
              {
                  model.State.Value = dc.State;
                  model.State.OriginalValue = model.State.Value;
              }              
              if (dc.StartIdx != null)
              {
                  model.StartIdx.Value = dc.StartIdx;
                  model.StartIdx.OriginalValue = model.StartIdx.Value;
              }              
              if (dc.EndIdx != null)
              {
                  model.EndIdx.Value = dc.EndIdx;
                  model.EndIdx.OriginalValue = model.EndIdx.Value;
              }              
              if (dc.OrderParam != null)
              {
                  model.OrderParam.Value = dc.OrderParam;
                  model.OrderParam.OriginalValue = model.OrderParam.Value;
              }              
              if (dc.AllWords2Search != null)
              {
                  model.AllWords2Search.Value = dc.AllWords2Search;
                  model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
              }              
          }
          return model;
      } 

	  /// <summary>
	  /// Merges a page of contracts into the tree. Null or empty contracts return the tree
	  /// unchanged, including a null tree, and leave HasMoreChildNodes as it was.
	  /// </summary>
	  public static NodeBase<CategoriesGroupsSearchQueryParametersModelValueNode> Transform(NodeBase<CategoriesGroupsSearchQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchQueryParametersDataContract> dcs)
      {
          if (dcs != null && dcs.Count > 0)
          {
              if (list == null)
              {
                  list = new NodeBase<CategoriesGroupsSearchQueryParametersModelValueNode>();
              }
              list.HasMoreChildNodes = dcs.HasMoreEntities;
              // Indexes the models already in the tree by InternalUID; ToDictionary throws if two
              // existing nodes share one. Nodes whose UID does not appear in the contracts are
              // kept, not removed.
              Dictionary<Guid, CategoriesGroupsSearchQueryParametersModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
              foreach (var dc in dcs.Items)
              {
                  if (!dic.ContainsKey(dc.InternalUID))
                  {
                      var model = Transform(null, dc);
                      list.AddChildNode(new CategoriesGroupsSearchQueryParametersModelValueNode(model));
                      // Registering the new model means a UID repeated later in the same batch
                      // updates this model instead of adding a second node. Example: a tree
                      // holding A and B, merged with contracts B, C, C, updates B, adds C once and
                      // then updates it, giving A, B, C.
                      dic.Add(dc.InternalUID, model);
                  }
                  else
                  {
                       // Updates the existing model in place, so its node keeps its position in
                       // the tree.
                       Transform(dic[dc.InternalUID], dc);
                  }
              }
          }
          return list;
      }

      
      /// <summary>
      /// Follows the same rules as the query parameters overload: a null model gives null, and
      /// CategoryCode is copied only when its wrapper holds a value.
      /// </summary>
      public static AlneDex.Services.Community.Contracts.Categories.GetUnusedCategoriesInGroupsQueryResultSetDataContract Transform(GetUnusedCategoriesInGroupsQueryResultSetModel model)
      {
		  AlneDex.Services.Community.Contracts.Categories.GetUnusedCategoriesInGroupsQueryResultSetDataContract entity = null;
		  if (model != null)
		  {
			entity = new AlneDex.Services.Community.Contracts.Categories.GetUnusedCategoriesInGroupsQueryResultSetDataContract();
				if (model != null)
				{
				    entity.InternalUID = model.InternalUID;
				}
				if (model.CategoryCode != null && model.CategoryCode.HasValue)
				{
				    entity.CategoryCode = model.CategoryCode.Value; 
				}                
		  }
		  return entity;
      }

     /// <summary>
     /// Returns null for a null or childless tree; otherwise converts each child in order, as the
     /// query parameters overload does.
     /// </summary>
     public static CustomListDataContract<AlneDex.Services.Community.Contracts.Categories.GetUnusedCategoriesInGroupsQueryResultSetDataContract> Transform(NodeBase<GetUnusedCategoriesInGroupsQueryResultSetModelValueNode> models)
     {
		  CustomListDataContract<AlneDex.Services.Community.Contracts.Categories.GetUnusedCategoriesInGroupsQueryResultSetDataContract> dcs = null;
		  if (models != null && models.HasChildNodes)
		  {
				dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Categories.GetUnusedCategoriesInGroupsQueryResultSetDataContract>();
				
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Categories.GetUnusedCategoriesInGroupsQueryResultSetDataContract>();
				foreach (var item in models.ChildNodes)
				{
					dcs.Items.Add(Transform(item.Value));
				}
		  }
		  return dcs;
     }


      public static GetUnusedCategoriesInGroupsQueryResultSetModel Transform(GetUnusedCategoriesInGroupsQueryResultSetModel model, AlneDex.Services.Community.Contracts.Categories.GetUnusedCategoriesInGroupsQueryResultSetDataContract dc)
      {
          if (dc != null)
          {
              if (model == null)
              {
                  model = new GetUnusedCategoriesInGroupsQueryResultSetModel();
              }
              model.InternalUID = dc.InternalUID;
              // Unlike the query parameters overload, CategoryCode is copied without a null check,
              // so a null code in the contract overwrites the model's value and its baseline.
              model.CategoryCode.Value = dc.CategoryCode;
              model.CategoryCode.OriginalValue = model.CategoryCode.Value;
          }
          return model;
      } 

	  /// <summary>
	  /// Performs the same merge as the query parameters overload: it matches on InternalUID,
	  /// updates existing models in place, appends unseen ones and copies HasMoreEntities to
	  /// HasMoreChildNodes.
	  /// </summary>
	  public static NodeBase<GetUnusedCategoriesInGroupsQueryResultSetModelValueNode> Transform(NodeBase<GetUnusedCategoriesInGroupsQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Categories.GetUnusedCategoriesInGroupsQueryResultSetDataContract> dcs)
      {
          if (dcs != null && dcs.Count > 0)
          {
              if (list == null)
              {
                  list = new NodeBase<GetUnusedCategoriesInGroupsQueryResultSetModelValueNode>();
              }
              list.HasMoreChildNodes = dcs.HasMoreEntities;
              Dictionary<Guid, GetUnusedCategoriesInGroupsQueryResultSetModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
              foreach (var dc in dcs.Items)
              {
                  if (!dic.ContainsKey(dc.InternalUID))
                  {
                      var model = Transform(null, dc);
                      list.AddChildNode(new GetUnusedCategoriesInGroupsQueryResultSetModelValueNode(model));
                      dic.Add(dc.InternalUID, model);
                  }
                  else
                  {
                       Transform(dic[dc.InternalUID], dc);
                  }
              }
          }
          return list;
      }
    }
}
