/*
 * Converts between the MVC models and the service data contracts for two query types, company
 * names looked up by resources and company registry config search parameters, in both directions.
 * Each model property is a wrapper with HasValue, Value and OriginalValue. The model-to-contract
 * overloads copy only wrapped values that are present. The contract-to-model overloads set both
 * Value and OriginalValue, so the two match after a fill. The list overloads walk a NodeBase
 * tree's child nodes into a CustomListDataContract and back, calling the single-item overloads for
 * each element, so those carry the per-field rules.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Companies;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Companies.Models
{
	public static partial class CompaniesModelsAdapter
	{
		#region GetCompanyNameByResourcesQueryResultSetModel

		/// <summary>
		/// Returns null for a null model. Otherwise it builds a new contract, always copies
		/// InternalUID, and copies Name and Id only when their wrapper exists and reports HasValue,
		/// so absent values leave the contract's defaults in place.
		/// </summary>
		public static GetCompanyNameByResourcesQueryResultSetDataContract Transform(GetCompanyNameByResourcesQueryResultSetModel model)
		{
			//Create new DC
			GetCompanyNameByResourcesQueryResultSetDataContract dc = null;
			if(model != null)
			{
				dc = new GetCompanyNameByResourcesQueryResultSetDataContract();
		
				if(model != null)
				{
					dc.InternalUID = model.InternalUID; 
				}
			  
				if(model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value; 
				}
				if(model.Id != null && model.Id.HasValue)
				{
					// The wrapper's Value is itself nullable here, so a second Value takes the
					// inner value.
					dc.Id = model.Id.Value.Value; 
				}
			}
						
			return dc;
		}
		
		/// <summary>
		/// A null or childless tree yields null rather than an empty list, so callers must handle
		/// null. Children are converted in tree order, one contract per child.
		/// </summary>
		public static CustomListDataContract<GetCompanyNameByResourcesQueryResultSetDataContract> Transform(NodeBase<GetCompanyNameByResourcesQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetCompanyNameByResourcesQueryResultSetDataContract> listDC = null;
			if(models != null && models.HasChildNodes)
			{
				listDC = new CustomListDataContract<GetCompanyNameByResourcesQueryResultSetDataContract>();
				listDC.Items = new CustomList<GetCompanyNameByResourcesQueryResultSetDataContract>();
				foreach(GetCompanyNameByResourcesQueryResultSetModelValueNode modelNode in models.ChildNodes)
				{
					listDC.Items.Add(Transform(modelNode.Value));
				}
			}
			return listDC;
		}
		
		/// <summary>
		/// Fills the given model, creating one if it is null. A null contract returns the model
		/// untouched, which may itself be null. Id and Name are copied without any HasValue check,
		/// so a contract's null values replace what the model held.
		/// </summary>
		public static GetCompanyNameByResourcesQueryResultSetModel Transform(GetCompanyNameByResourcesQueryResultSetModel model, GetCompanyNameByResourcesQueryResultSetDataContract dc)
		{
			if(dc != null)
			{
				if(model == null)
				{
					model = new GetCompanyNameByResourcesQueryResultSetModel();
				}
			  
				//Fill model with DataContract
				model.InternalUID = dc.InternalUID;
				
				model.Id.Value = dc.Id;
				// Copying Value into OriginalValue makes the pair equal: a contract Id of 5 leaves
				// both Value and OriginalValue at 5.
				model.Id.OriginalValue = model.Id.Value;
				
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
			}
			return model;
		}
		
		/// <summary>
		/// Merges contract items into an existing tree keyed by InternalUID. It updates matched
		/// models in place and appends new nodes for the rest, so nodes already in the tree are
		/// kept even when absent from the contracts.
		/// </summary>
		public static NodeBase<GetCompanyNameByResourcesQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyNameByResourcesQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanyNameByResourcesQueryResultSetDataContract> dcs)
		{	
			// A null or empty contract list returns the tree as passed, even null, and leaves
			// HasMoreChildNodes unchanged.
			if(dcs != null && dcs.Count > 0)
			{ 
				if(list == null)
				{ 
					list = new NodeBase<GetCompanyNameByResourcesQueryResultSetModelValueNode>(); 
				} 
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				// The lookup is built from the tree's current children. Two existing children with
				// the same InternalUID make ToDictionary throw.
				Dictionary<Guid, GetCompanyNameByResourcesQueryResultSetModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(GetCompanyNameByResourcesQueryResultSetDataContract dc in dcs.Items)
				{
					if(!dic.ContainsKey(dc.InternalUID))
					{
						GetCompanyNameByResourcesQueryResultSetModel model = Transform(null, dc);
						list.AddChildNode(new GetCompanyNameByResourcesQueryResultSetModelValueNode(model)); 
						// Recording the new model lets a later contract with the same InternalUID
						// in this batch update it instead of adding a second node. For UIDs A, B,
						// A the tree gains two nodes, and the second A overwrites the first A's
						// fields.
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

		#endregion GetCompanyNameByResourcesQueryResultSetModel
		#region CompanyRegistryConfigSearchQueryParametersModel

		/// <summary>
		/// Same shape as the result set conversion. A null model gives null, and each search field
		/// is copied only when its wrapper exists and has a value, so unset filters stay at the
		/// contract's defaults.
		/// </summary>
		public static CompanyRegistryConfigSearchQueryParametersDataContract Transform(CompanyRegistryConfigSearchQueryParametersModel model)
		{
			//Create new DC
			CompanyRegistryConfigSearchQueryParametersDataContract dc = null;
			if(model != null)
			{
				dc = new CompanyRegistryConfigSearchQueryParametersDataContract();
		
				if(model != null)
				{
					dc.InternalUID = model.InternalUID; 
				}
			  
				if(model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value; 
				}
				if(model.State != null && model.State.HasValue)
				{
					// State is nested nullable in the wrapper and is unwrapped twice, as is
					// OrderParam below.
					dc.State = model.State.Value.Value; 
				}
				if(model.PortalCode != null && model.PortalCode.HasValue)
				{
					dc.PortalCode = model.PortalCode.Value; 
				}
				if(model.Activate != null && model.Activate.HasValue)
				{
					dc.Activate = model.Activate.Value; 
				}
				if(model.CreateDateFrom != null && model.CreateDateFrom.HasValue)
				{
					dc.CreateDateFrom = model.CreateDateFrom.Value; 
				}
				if(model.CreateDateTo != null && model.CreateDateTo.HasValue)
				{
					dc.CreateDateTo = model.CreateDateTo.Value; 
				}
				if(model.VersionDateFrom != null && model.VersionDateFrom.HasValue)
				{
					dc.VersionDateFrom = model.VersionDateFrom.Value; 
				}
				if(model.VersionDateTo != null && model.VersionDateTo.HasValue)
				{
					dc.VersionDateTo = model.VersionDateTo.Value; 
				}
				if(model.StartIdx != null && model.StartIdx.HasValue)
				{
					dc.StartIdx = model.StartIdx.Value; 
				}
				if(model.EndIdx != null && model.EndIdx.HasValue)
				{
					dc.EndIdx = model.EndIdx.Value; 
				}
				if(model.OrderParam != null && model.OrderParam.HasValue)
				{
					dc.OrderParam = model.OrderParam.Value.Value; 
				}
				
				if(model.AllWords2Search != null && model.AllWords2Search.HasValue)
				{
					dc.AllWords2Search = model.AllWords2Search.Value; 
				}
			}
										
			return dc;
		}
		
		/// <summary>
		/// Mirrors the result set list conversion. A null or childless tree gives null; otherwise
		/// there is one contract per child, in order.
		/// </summary>
		public static CustomListDataContract<CompanyRegistryConfigSearchQueryParametersDataContract> Transform(NodeBase<CompanyRegistryConfigSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<CompanyRegistryConfigSearchQueryParametersDataContract> listDC = null;
			if(models != null && models.HasChildNodes)
			{
				listDC = new CustomListDataContract<CompanyRegistryConfigSearchQueryParametersDataContract>();
				listDC.Items = new CustomList<CompanyRegistryConfigSearchQueryParametersDataContract>();
				foreach(CompanyRegistryConfigSearchQueryParametersModelValueNode modelNode in models.ChildNodes)
				{
					listDC.Items.Add(Transform(modelNode.Value));
				}
			}
			return listDC;
		}
		
		/// <summary>
		/// Unlike the result set fill, each field is written only when the contract supplies it, so
		/// fields the contract leaves empty keep the model's existing Value and OriginalValue.
		/// </summary>
		public static CompanyRegistryConfigSearchQueryParametersModel Transform(CompanyRegistryConfigSearchQueryParametersModel model, CompanyRegistryConfigSearchQueryParametersDataContract dc)
		{
			if(dc != null)
			{
				if(model == null)
				{
					model = new CompanyRegistryConfigSearchQueryParametersModel();
				}
			  
				//Fill model with DataContract
				model.InternalUID = dc.InternalUID;
				
				if(dc.Id.HasValue)
				{ 
					model.Id.Value = dc.Id;
					model.Id.OriginalValue = model.Id.Value;
				} 
				
				if(dc.State.HasValue)
				{ 
					model.State.Value = dc.State;
					model.State.OriginalValue = model.State.Value;
				} 
				
				// PortalCode is tested against null rather than HasValue, and AllWords2Search
				// below is tested the same way.
				if(dc.PortalCode != null)
				{ 
					model.PortalCode.Value = dc.PortalCode;
					model.PortalCode.OriginalValue = model.PortalCode.Value;
				} 
				
				if(dc.Activate.HasValue)
				{ 
					model.Activate.Value = dc.Activate;
					model.Activate.OriginalValue = model.Activate.Value;
				} 
				
				if(dc.CreateDateFrom.HasValue)
				{ 
					model.CreateDateFrom.Value = dc.CreateDateFrom;
					model.CreateDateFrom.OriginalValue = model.CreateDateFrom.Value;
				} 
				
				if(dc.CreateDateTo.HasValue)
				{ 
					model.CreateDateTo.Value = dc.CreateDateTo;
					model.CreateDateTo.OriginalValue = model.CreateDateTo.Value;
				} 
				
				if(dc.VersionDateFrom.HasValue)
				{ 
					model.VersionDateFrom.Value = dc.VersionDateFrom;
					model.VersionDateFrom.OriginalValue = model.VersionDateFrom.Value;
				} 
				
				if(dc.VersionDateTo.HasValue)
				{ 
					model.VersionDateTo.Value = dc.VersionDateTo;
					model.VersionDateTo.OriginalValue = model.VersionDateTo.Value;
				} 
				
				if(dc.StartIdx.HasValue)
				{ 
					model.StartIdx.Value = dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				} 
				
				if(dc.EndIdx.HasValue)
				{ 
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				} 
				
				if(dc.OrderParam.HasValue)
				{ 
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				} 
				
				if(dc.AllWords2Search != null)
				{ 
					model.AllWords2Search.Value = dc.AllWords2Search;
					model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
				} 
			}
			return model;
		}
		
		/// <summary>
		/// The same merge as the result set tree: a null or empty input returns the tree unchanged,
		/// matching InternalUIDs update in place, and unmatched ones are appended and recorded for
		/// later duplicates in the batch.
		/// </summary>
		public static NodeBase<CompanyRegistryConfigSearchQueryParametersModelValueNode> Transform(NodeBase<CompanyRegistryConfigSearchQueryParametersModelValueNode> list, CustomListDataContract<CompanyRegistryConfigSearchQueryParametersDataContract> dcs)
		{	
			if(dcs != null && dcs.Count > 0)
			{ 
				if(list == null)
				{ 
					list = new NodeBase<CompanyRegistryConfigSearchQueryParametersModelValueNode>(); 
				} 
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				Dictionary<Guid, CompanyRegistryConfigSearchQueryParametersModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(CompanyRegistryConfigSearchQueryParametersDataContract dc in dcs.Items)
				{
					if(!dic.ContainsKey(dc.InternalUID))
					{
						CompanyRegistryConfigSearchQueryParametersModel model = Transform(null, dc);
						list.AddChildNode(new CompanyRegistryConfigSearchQueryParametersModelValueNode(model)); 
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
		#endregion CompanyRegistryConfigSearchQueryParametersModel
		
	}
}
