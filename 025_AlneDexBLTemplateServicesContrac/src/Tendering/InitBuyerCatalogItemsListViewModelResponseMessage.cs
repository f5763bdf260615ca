using System.ServiceModel;

using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Init operation response container.
	/// Provider container class for those Init operations that require the use of a BuyerCatalog entity.
	/// Provides access to the following properties: CurrentCatalogId, CurrentCatalogCompanyCreationCode, BuyerCatalogData, BuyerCatalogDivision, Lots, CurrentCurrency and TimeUnits 
	/// </summary>
	[MessageContractAttribute()]
	public partial class InitBuyerCatalogItemsListViewModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerCatalogItemsListViewModelResponseMessageGenerated
	{
	}
}
