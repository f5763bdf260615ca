using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models			
{
	/// <summary>
	/// Strongly Typed BuyerCatalogManagementBulkActionModelValueNode model class that holds its data structure
	/// </summary>
	[Serializable()]
	public class BuyerCatalogManagementBulkActionModelValueNode : BuyerCatalogManagementBulkActionModelValueNodeGenerated
	{			
		/// <summary>
		/// Creates the value node without a model; use the other constructor to wrap an existing
		/// one.
		/// </summary>
		public BuyerCatalogManagementBulkActionModelValueNode() : base(){}
		
		/// <summary>
		/// Wraps the given model; passes it straight to the generated base.
		/// </summary>
		public BuyerCatalogManagementBulkActionModelValueNode(BuyerCatalogManagementBulkActionModel value) : base(value){}
	}
}
