/*
 * Converts company search parameters between service data contracts and MVC view models, in both
 * directions. The first Transform fills a directory search model from its contract and sets each
 * field's OriginalValue equal to its Value. The list overload uses it to merge a list of contracts
 * into a node tree keyed by InternalUID, updating models already present and appending the rest.
 * The last Transform goes the other way: it builds a company search contract from a model and
 * copies only the wrappers that hold a value.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using AlneDex.Services.Community.Contracts.Companies;
	
    public static partial class CompaniesModelsAdapter
    {
		/// <summary>
		/// Copies a directory search contract into a model and returns the model. When no model is
		/// given it creates one, so callers can pass null and use the result. After the copy, every
		/// field that was written has OriginalValue equal to Value.
		/// </summary>
		public static DirectoryCompanySearchQueryQueryParametersModel Transform(
    		DirectoryCompanySearchQueryQueryParametersModel model,
            DirectoryCompanySearchQueryQueryParametersDataContract dc)
        {			
			// A null contract leaves the model untouched, so the result is null when both
			// arguments are null.
			if(dc != null)
			{
				if(model == null) model = new DirectoryCompanySearchQueryQueryParametersModel();
				model.InternalUID = dc.InternalUID;
		        	
                // CurrentCompanyCode and the four flags below are always overwritten with whatever
                // the contract holds. The guarded fields instead keep their previous model values
                // when the contract has nothing for them.
                model.CurrentCompanyCode.Value = dc.CurrentCompanyCode;
                model.CurrentCompanyCode.OriginalValue = model.CurrentCompanyCode.Value;

                if(dc.QuickSearch != null)
                {
                model.QuickSearch.Value = dc.QuickSearch;
                model.QuickSearch.OriginalValue = model.QuickSearch.Value;
                }

                // A null or empty list leaves the model's existing CountryCodes in place.
                // Otherwise a new node replaces it, and one string node is added per code, in
                // contract order.
                if(dc.CountryCodes != null && dc.CountryCodes.Count > 0)
                {
                model.CountryCodes.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                // OriginalValue is given the same node instance as Value, so the child nodes added
                // below are visible through both.
                model.CountryCodes.OriginalValue = model.CountryCodes.Value;
                
                foreach(var entity in dc.CountryCodes)
                    {
                    model.CountryCodes.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(entity));
                    }
                }

                if(dc.CategoryCodes != null && dc.CategoryCodes.Count > 0)
                {
                model.CategoryCodes.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                model.CategoryCodes.OriginalValue = model.CategoryCodes.Value;
                
                foreach(var entity in dc.CategoryCodes)
                    {
                    model.CategoryCodes.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(entity));
                    }
                }

                // Market ids follow the same pattern with Int64 nodes; for example, ids 3 and 7
                // produce a node with two children holding 3 and 7.
                if(dc.MarketIds != null && dc.MarketIds.Count > 0)
                {
                model.MarketIds.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                model.MarketIds.OriginalValue = model.MarketIds.Value;
                
                foreach(var entity in dc.MarketIds)
                    {
                    model.MarketIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(entity));
                    }
                }

                model.IsBuyer.Value = dc.IsBuyer;
                model.IsBuyer.OriginalValue = model.IsBuyer.Value;

                model.IsSupplier.Value = dc.IsSupplier;
                model.IsSupplier.OriginalValue = model.IsSupplier.Value;

                model.IsOther.Value = dc.IsOther;
                model.IsOther.OriginalValue = model.IsOther.Value;

                model.FilterByActivationState.Value = dc.FilterByActivationState;
                model.FilterByActivationState.OriginalValue = model.FilterByActivationState.Value;

                // Paging and ordering are nullable in the contract and are copied only when set,
                // so a contract without StartIdx keeps the model's earlier start index.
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
			}
			return model;
	    }

		/// <summary>
		/// Merges a page of contracts into a node list. A model whose InternalUID already appears
		/// is updated in place through the single-model Transform, and each new one is appended as
		/// a value node.
		/// </summary>
		public static NodeBase<DirectoryCompanySearchQueryQueryParametersModelValueNode> Transform(
            NodeBase<DirectoryCompanySearchQueryQueryParametersModelValueNode> list,
            CustomListDataContract<DirectoryCompanySearchQueryQueryParametersDataContract> dcs)
        {
            // A null or empty contract list returns the list as given, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<DirectoryCompanySearchQueryQueryParametersModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexing the existing nodes by InternalUID lets each contract be matched with a
                // dictionary lookup. ToDictionary throws if two existing nodes share an
                // InternalUID.
                Dictionary<Guid, DirectoryCompanySearchQueryQueryParametersModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                DirectoryCompanySearchQueryQueryParametersModel tempModel;
                foreach (var entity in dcs.Items)
                {
                    if (!dict.ContainsKey(entity.InternalUID))
                    {
                        tempModel = (DirectoryCompanySearchQueryQueryParametersModel) Transform(null, entity);
                        list.AddChildNode(new DirectoryCompanySearchQueryQueryParametersModelValueNode(tempModel));
                        // Recording the new model means a later contract with the same InternalUID
                        // in this batch updates it instead of adding a second node. For example,
                        // an existing A and contracts A, B, B leave A updated and a single B node.
                        dict.Add(entity.InternalUID, tempModel);
                    }
                    else
                    {
                        CompaniesModelsAdapter.Transform(dict[entity.InternalUID], entity);
                    }
                }
            }
            return list;
        }
		
		/// <summary>
		/// Builds a company search contract from a model, and a null model yields null. Each
		/// property is copied only when its wrapper exists and HasValue is true, so unset fields
		/// keep the contract's defaults.
		/// </summary>
		public static CompanySearchQueryQueryParametersDataContract Transform(CompanySearchQueryQueryParametersModel model)
        {
			CompanySearchQueryQueryParametersDataContract dc = null;
			if(model != null)
			{
				dc = new CompanySearchQueryQueryParametersDataContract();
				if(model != null ) dc.InternalUID = model.InternalUID;
                if(model.QuickSearch != null && model.QuickSearch.HasValue)
					dc.QuickSearch = model.QuickSearch.Value;
                if(model.Name != null && model.Name.HasValue)
					dc.Name = model.Name.Value;
                if(model.VAT != null && model.VAT.HasValue)
					dc.VAT = model.VAT.Value;
                if(model.IBAN != null && model.IBAN.HasValue)
					dc.IBAN = model.IBAN.Value;
                if(model.CreateDateFrom != null && model.CreateDateFrom.HasValue)
					dc.CreateDateFrom = model.CreateDateFrom.Value;
                if(model.CreateDateTo != null && model.CreateDateTo.HasValue)
					dc.CreateDateTo = model.CreateDateTo.Value;
                if(model.Active != null && model.Active.HasValue)
					dc.Active = model.Active.Value;
                if(model.Group != null && model.Group.HasValue)
					dc.Group = model.Group.Value;
                // Marketplace ids are converted with ToNonNullableValueList, while Offers and the
                // admin-mode company codes below use ToValueList.
                if(model.MarketplaceIds != null && model.MarketplaceIds.HasValue)
                {
					dc.MarketplaceIds = new EntityIdListDataRecord();
					// The record is built from the plain value list.
					dc.MarketplaceIds = new EntityIdListDataRecord(model.MarketplaceIds.ToNonNullableValueList());
                }
                if(model.Offers != null && model.Offers.HasValue)
					dc.Offers = new StringListDataRecord(model.Offers.ToValueList());
                if(model.InAdminModeFilterCompanyCodes != null && model.InAdminModeFilterCompanyCodes.HasValue)
					dc.InAdminModeFilterCompanyCodes = new StringListDataRecord(model.InAdminModeFilterCompanyCodes.ToValueList());
                if(model.NameVAT != null && model.NameVAT.HasValue)
					dc.NameVAT = model.NameVAT.Value;
                if(model.StartIdx != null && model.StartIdx.HasValue)
					dc.StartIdx = model.StartIdx.Value;
                if(model.EndIdx != null && model.EndIdx.HasValue)
					dc.EndIdx = model.EndIdx.Value;
                // The wrapper's Value is itself nullable, so the second Value reads the underlying
                // value after the wrapper's HasValue check.
                if(model.OrderParam != null && model.OrderParam.HasValue)
					dc.OrderParam = model.OrderParam.Value.Value;
			}
			return dc;
        }
    }
}
