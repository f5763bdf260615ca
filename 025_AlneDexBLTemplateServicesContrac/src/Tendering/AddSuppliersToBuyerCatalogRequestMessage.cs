/*
 * WCF message contract for adding suppliers to a buyer catalog; every constructor passes its
 * argument to the base, which holds the ids.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{	
	[MessageContract]
	public class AddSuppliersToBuyerCatalogRequestMessage : Generated.AddSuppliersToBuyerCatalogRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so outside code must supply a caller or message info.
		/// </summary>
		protected AddSuppliersToBuyerCatalogRequestMessage()
            : base()
        {
        }
		
		public AddSuppliersToBuyerCatalogRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
		
		public AddSuppliersToBuyerCatalogRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
	}
}
