/*
 * Converts between service data contracts and MVC models for two query result sets: categories by
 * code norm version, which only go from contract to model, and simple contract notice data by PPI,
 * which go both ways. Single-item methods copy fields one by one, and on the way in they set each
 * tracked property's OriginalValue to the value just loaded. List methods merge incoming contracts
 * into a NodeBase tree keyed by InternalUID: an unseen id adds a child node, and a known id
 * updates the existing model in place. The model-to-contract direction copies only properties that
 * hold a value.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Elements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.DynamicMetadata.Client.ModelsConfiguration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Client.Model;
using AlneDex.CommonCenter.Mvc.Client.Models;
using AlneDex.CommonBusiness.CommonCenter.Contracts.CommonApplication;
using AlneDex.CommonBusiness.CommonCenter.Contracts.CommonApplication.Generated;
using Fenlalio.Common;
using Fenlalio.CommonLibrary.Services.Client.Generated;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.Surveys.Services.Contracts.Generated;
using Fenlalio.Surveys.Services.Contracts;


using AlneDex.ReferenceData.Services.Contracts.Catalog.Generated;
using AlneDex.ReferenceData.Services.Contracts.Catalog;
using AlneDex.Archive.Services.Contracts;
using AlneDex.Archive.Services.Contracts.Generated;
using AlneDex.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Generated;
using Fenlalio.Common.Tools;
using Fenlalio.CommonLibrary.Services.React;
using Fenlalio.CommonLibrary.Services.React.Generated;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
	{		
	
																	    
		/// <summary>
		/// When dc is null the given model comes back untouched, even if it is null; otherwise the
		/// given model is filled in place, or a new one is created and filled.
		/// </summary>
		public static GetCategoriesByCodeNormVersionQueryResultSetModel Transform(GetCategoriesByCodeNormVersionQueryResultSetModel model, GetCategoriesByCodeNormVersionQueryResultSetDataContract dc)
		{
		    if(dc != null)
		    {
		        if(model == null)
		        {
					model = new GetCategoriesByCodeNormVersionQueryResultSetModel();
		        }
				
				if(dc != null)
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				 				
				// Setting OriginalValue to the loaded Value makes the two equal right after
				// loading, so the field does not read as edited.
				model.Id.OriginalValue = model.Id.Value;
			}
			return model;
		}
		/// <summary>
		/// When dcs is null or empty, list is returned as passed in, possibly null, and
		/// HasMoreChildNodes keeps its old value.
		/// </summary>
		public static NodeBase<GetCategoriesByCodeNormVersionQueryResultSetModelValueNode> Transform(NodeBase<GetCategoriesByCodeNormVersionQueryResultSetModelValueNode> list, CustomListDataContract<GetCategoriesByCodeNormVersionQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
			    if(list == null)
			    {
			        list = new NodeBase<GetCategoriesByCodeNormVersionQueryResultSetModelValueNode>();
			    }

			    // Carries the service's paging flag, whether more entities exist beyond this
			    // batch, over to the tree.
			    list.HasMoreChildNodes = dcs.HasMoreEntities;
			    
			    //existing to update from DC
			    Dictionary<Guid, GetCategoriesByCodeNormVersionQueryResultSetModel> existingModelsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
			    GetCategoriesByCodeNormVersionQueryResultSetModel model;
			    
				foreach (GetCategoriesByCodeNormVersionQueryResultSetDataContract dc in dcs.Items)
				{
				    if (!existingModelsDict.ContainsKey(dc.InternalUID))
				    {
				        //create
				        model = Transform(null, dc);
				        list.AddChildNode(new GetCategoriesByCodeNormVersionQueryResultSetModelValueNode(model));
				        // Recording the new model lets a repeated InternalUID later in the same
				        // batch update it instead of adding a second node; for contracts A, B, A
				        // the result is two nodes, and A holds the values of the last A.
				        existingModelsDict.Add(dc.InternalUID, model);
				    }
				    else
				    {
				        //update
				        Transform(existingModelsDict[dc.InternalUID], dc);
				    }
				}
			}
			return list;
		}
		/// <summary>
		/// Returns null for a null model; otherwise a new contract with InternalUID always copied.
		/// </summary>
		public static GetSimpleContractNoticeDataByPPIQueryResultSetDataContract Transform(GetSimpleContractNoticeDataByPPIQueryResultSetModel model)
		{
		    GetSimpleContractNoticeDataByPPIQueryResultSetDataContract dc = null;
		    if(model != null)
		    {
		        dc = new GetSimpleContractNoticeDataByPPIQueryResultSetDataContract();
		        
		        if(model != null)
					dc.InternalUID = model.InternalUID;
		        // A property that is null or has no value leaves the contract field at its default
		        // instead of overwriting it.
		        if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
		        if(model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
					dc.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
		        if(model.ManagingAuthorityCompanyCode != null && model.ManagingAuthorityCompanyCode.HasValue)
					dc.ManagingAuthorityCompanyCode = model.ManagingAuthorityCompanyCode.Value;
			}
			return dc;
		}
		/// <summary>
		/// Returns null rather than an empty list when models is null or has no child nodes; when
		/// items are present, HasMoreEntities is not set here.
		/// </summary>
		public static CustomListDataContract<GetSimpleContractNoticeDataByPPIQueryResultSetDataContract> Transform(NodeBase<GetSimpleContractNoticeDataByPPIQueryResultSetModelValueNode> models)
		{
		    CustomListDataContract<GetSimpleContractNoticeDataByPPIQueryResultSetDataContract> dc = null;
		    
		    
		    if(models != null && models.HasChildNodes)
		    {
		        dc = new CustomListDataContract<GetSimpleContractNoticeDataByPPIQueryResultSetDataContract>();
				dc.Items = new CustomList<GetSimpleContractNoticeDataByPPIQueryResultSetDataContract>();
			
				foreach (GetSimpleContractNoticeDataByPPIQueryResultSetModelValueNode m in models.ChildNodes)
				{
				    // Keeps child order; a child whose Value is null adds a null item, because the
				    // single-model Transform returns null for it.
				    dc.Items.Add(Transform(m.Value));			    			    
				}
			}
			return dc;
		}
		/// <summary>
		/// Same contract-to-model pattern as the category version, with three tracked properties
		/// whose OriginalValue is reset to the loaded value.
		/// </summary>
		public static GetSimpleContractNoticeDataByPPIQueryResultSetModel Transform(GetSimpleContractNoticeDataByPPIQueryResultSetModel model, GetSimpleContractNoticeDataByPPIQueryResultSetDataContract dc)
		{
		    if(dc != null)
		    {
		        if(model == null)
		        {
					model = new GetSimpleContractNoticeDataByPPIQueryResultSetModel();
		        }
				
				if(dc != null)
				model.InternalUID = dc.InternalUID;
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				 				
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
				 				
				model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
				model.ManagingAuthorityCompanyCode.Value = dc.ManagingAuthorityCompanyCode;
				 				
				model.ManagingAuthorityCompanyCode.OriginalValue = model.ManagingAuthorityCompanyCode.Value;
			}
			return model;
		}
		/// <summary>
		/// Same merge rules as the category list: nothing changes on null or empty input, existing
		/// ids are updated and new ids are appended.
		/// </summary>
		public static NodeBase<GetSimpleContractNoticeDataByPPIQueryResultSetModelValueNode> Transform(NodeBase<GetSimpleContractNoticeDataByPPIQueryResultSetModelValueNode> list, CustomListDataContract<GetSimpleContractNoticeDataByPPIQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
			    if(list == null)
			    {
			        list = new NodeBase<GetSimpleContractNoticeDataByPPIQueryResultSetModelValueNode>();
			    }

			    list.HasMoreChildNodes = dcs.HasMoreEntities;
			    
			    //existing to update from DC
			    Dictionary<Guid, GetSimpleContractNoticeDataByPPIQueryResultSetModel> existingModelsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
			    GetSimpleContractNoticeDataByPPIQueryResultSetModel model;
			    
				foreach (GetSimpleContractNoticeDataByPPIQueryResultSetDataContract dc in dcs.Items)
				{
				    if (!existingModelsDict.ContainsKey(dc.InternalUID))
				    {
				        //create
				        model = Transform(null, dc);
				        list.AddChildNode(new GetSimpleContractNoticeDataByPPIQueryResultSetModelValueNode(model));
				        // Guards against duplicate nodes when the same InternalUID appears twice
				        // in one batch.
				        existingModelsDict.Add(dc.InternalUID, model);
				    }
				    else
				    {
				        //update
				        Transform(existingModelsDict[dc.InternalUID], dc);
				    }
				}
			}
			// The same instance that was passed in is returned when it was non-null, so callers
			// may ignore the return value in that case.
			return list;
		}
			
	}
}
