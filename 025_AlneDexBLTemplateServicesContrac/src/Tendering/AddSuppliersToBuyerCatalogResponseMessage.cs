/*
 * WCF message contract answering the supplier request; the list of added catalog supplier entries
 * comes from its base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{	
	[MessageContract]
	public class AddSuppliersToBuyerCatalogResponseMessage : Generated.AddSuppliersToBuyerCatalogResponseMessageGenerated
	{
		public AddSuppliersToBuyerCatalogResponseMessage() : base()
		{
		}
	}
}
