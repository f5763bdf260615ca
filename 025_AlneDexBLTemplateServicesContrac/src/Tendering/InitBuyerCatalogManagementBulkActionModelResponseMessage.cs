using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Init operation response container.
	/// Provider container class for those Init operations that require the use of a BuyerCatalog entity.
	/// Provides access to the following properties: MatchingResult, SearchCriteria, DisplayAdvancedParams, SearchExecuted, PageNumber, StartIndex, EndIndex, CurrentPagingStyle, CustomSearchMode, SelectedFolder, MainCategoryCPVText, MainCategoryCPVAutoCompleteDatasource, MainCategoryCALVALIOText, MainCategoryCALVALIOAutoCompleteDatasource, SupplierNameText, SupplierNameAutoCompleteDatasource, ContractingAuthNameText, ContractingAuthNameAutoCompleteDatasource, BuyerCatalogTypes, BaseStates, ExtraFolders, CustomQueryResult, CustomQueryColumns and BuyerCatalogsSelected 
	/// </summary>
	[MessageContractAttribute()]
	public partial class InitBuyerCatalogManagementBulkActionModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerCatalogManagementBulkActionModelResponseMessageGenerated
	{
	}
}
