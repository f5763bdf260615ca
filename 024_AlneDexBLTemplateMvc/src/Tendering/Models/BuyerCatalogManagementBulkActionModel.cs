using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models			
{
	/// <summary>
	/// Strongly Typed BuyerCatalogManagementBulkActionModel model class that holds its data structure
	/// </summary>
	[Serializable()]
	public class BuyerCatalogManagementBulkActionModel : BuyerCatalogManagementBulkActionModelGenerated
   	{
		/// <summary>
		/// Forwards both optional start values unchanged; null for either means the generated base
		/// falls back to its default.
		/// </summary>
		public BuyerCatalogManagementBulkActionModel(BuyerCatalogManagementBulkActionInitActionEnum? initAction, BuyerCatalogManagementBulkActionPerspectiveEnum? initPerspective) : base(initAction, initPerspective){} 
   	}
}
