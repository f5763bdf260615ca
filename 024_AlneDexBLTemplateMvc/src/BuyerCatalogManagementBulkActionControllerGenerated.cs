#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc
{
	namespace Tendering
	{
		namespace Controllers
		{
            namespace Generated
            {
				/// <summary>
	/// Controller for initializing the BuyerCatalogManagementBulkActionModel and
	/// handling successive call from the input view(s)
	/// </summary>
	public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated
		: BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementBulkActionModel>
	{


        /// <summary>
        /// Populate the strongly typed model with the response values
        /// </summary>
        /// <param name="resp"></param>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerCatalogManagementBulkActionModelResponseMessage resp)
        {
            // Collections are copied only when they are non-null and non-empty, so an empty list
            // in the response can never clear a result set that the model already holds.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
                {
            	// Transform receives the model's current value as well as the response data, and
            	// its return value replaces Value.
            	Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult); 
            	Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
           }
            
            
            // SearchCriteria is a single object, so only a null check applies here, with no count
            // test.
            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            // For plain values, null in the response means "leave unchanged", so this method can
            // never set these model properties to null.
            if(resp.DisplayAdvancedParams != null)
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
            if(resp.SearchExecuted != null)
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            // The paging fields are checked separately, so a response that fills only some of them
            // leaves the others holding their earlier values.
            if(resp.PageNumber != null)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            if(resp.StartIndex != null)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            if(resp.EndIndex != null)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            if (resp.CurrentPagingStyle != null)
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode != null)
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
            if (resp.SelectedFolder != null)
            {
                // SelectedFolder goes through the common adapter rather than the tendering adapter
                // used for MatchingResult and SearchCriteria.
                Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value,resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            if(resp.MainCategoryCPVText != null)
            {
                Model.MainCategoryCPVText.Value = resp.MainCategoryCPVText;
                Model.MainCategoryCPVText.OriginalValue = Model.MainCategoryCPVText.Value;
            }
            // Each autocomplete datasource is replaced only when the response has at least one
            // entry; otherwise the model's earlier list stays in place next to a possibly updated
            // text value.
            if(resp.MainCategoryCPVAutoCompleteDatasource != null && resp.MainCategoryCPVAutoCompleteDatasource.Count > 0)
            {
            	Model.MainCategoryCPVAutoCompleteDatasource.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.MainCategoryCPVAutoCompleteDatasource.Value, resp.MainCategoryCPVAutoCompleteDatasource);
            	Model.MainCategoryCPVAutoCompleteDatasource.OriginalValue = Model.MainCategoryCPVAutoCompleteDatasource.Value;
            }
            if(resp.MainCategoryCALVALIOText != null)
            {
                Model.MainCategoryCALVALIOText.Value = resp.MainCategoryCALVALIOText;
                Model.MainCategoryCALVALIOText.OriginalValue = Model.MainCategoryCALVALIOText.Value;
            }
            if(resp.MainCategoryCALVALIOAutoCompleteDatasource != null && resp.MainCategoryCALVALIOAutoCompleteDatasource.Count > 0)
            {
            	Model.MainCategoryCALVALIOAutoCompleteDatasource.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.MainCategoryCALVALIOAutoCompleteDatasource.Value, resp.MainCategoryCALVALIOAutoCompleteDatasource);
            	Model.MainCategoryCALVALIOAutoCompleteDatasource.OriginalValue = Model.MainCategoryCALVALIOAutoCompleteDatasource.Value;
            }
            if(resp.SupplierNameText != null)
            {
                Model.SupplierNameText.Value = resp.SupplierNameText;
                Model.SupplierNameText.OriginalValue = Model.SupplierNameText.Value;
            }
            if(resp.SupplierNameAutoCompleteDatasource != null && resp.SupplierNameAutoCompleteDatasource.Count > 0)
            {
            	Model.SupplierNameAutoCompleteDatasource.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SupplierNameAutoCompleteDatasource.Value, resp.SupplierNameAutoCompleteDatasource);
            	Model.SupplierNameAutoCompleteDatasource.OriginalValue = Model.SupplierNameAutoCompleteDatasource.Value;
            }
            if(resp.ContractingAuthNameText != null)
            {
                Model.ContractingAuthNameText.Value = resp.ContractingAuthNameText;
                Model.ContractingAuthNameText.OriginalValue = Model.ContractingAuthNameText.Value;
            }
            if(resp.ContractingAuthNameAutoCompleteDatasource != null && resp.ContractingAuthNameAutoCompleteDatasource.Count > 0)
            {
            	Model.ContractingAuthNameAutoCompleteDatasource.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ContractingAuthNameAutoCompleteDatasource.Value, resp.ContractingAuthNameAutoCompleteDatasource);
            	Model.ContractingAuthNameAutoCompleteDatasource.OriginalValue = Model.ContractingAuthNameAutoCompleteDatasource.Value;
            }
            if(resp.BuyerCatalogTypes != null && resp.BuyerCatalogTypes.Count > 0)
            {
            	Model.BuyerCatalogTypes.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.BuyerCatalogTypes.Value, resp.BuyerCatalogTypes);
            	Model.BuyerCatalogTypes.OriginalValue = Model.BuyerCatalogTypes.Value;
            }
            if(resp.BaseStates != null && resp.BaseStates.Count > 0)
            {
            	Model.BaseStates.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);
            	Model.BaseStates.OriginalValue = Model.BaseStates.Value;
            }
            if(resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
            	Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
            	Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            if(resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
            	// The custom query result and its columns are guarded separately, so one can be
            	// replaced while the other keeps its earlier value.
            	Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
            	Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            if(resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
            	Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
            	Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            if(resp.BuyerCatalogsSelected != null && resp.BuyerCatalogsSelected.Count > 0)
            {

            	// The selection is not transformed; it is rebuilt from scratch as a new root node,
            	// so any ids the model held before are dropped. OriginalValue is assigned right
            	// after the root is created, before the loop adds children.
            	Model.BuyerCatalogsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            	Model.BuyerCatalogsSelected.OriginalValue = Model.BuyerCatalogsSelected.Value;

            	// Each id in Items becomes one Int64ValueNode child, in the order given. For
            	// example, Items of 5, 9 yields a root with children 5 and 9. Duplicate ids are
            	// not filtered out, so each copy becomes its own child.
            	foreach(var id in resp.BuyerCatalogsSelected.Items)
            	{
            		Model.BuyerCatalogsSelected.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(id));
            	}

            }


            // The hook runs last, after every copy, even when the response filled nothing, so an
            // override always sees the model in its final state for this call.
            OnAfterFillModel();
        }


    }
}
            }
		}
	}
#pragma warning restore 1591
