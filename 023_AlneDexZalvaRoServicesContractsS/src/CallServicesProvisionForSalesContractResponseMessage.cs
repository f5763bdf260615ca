/*
 * Exposes the generated sales-contract provisioning response as a WCF message contract; its body
 * holds only extension data.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	[MessageContract]
	public class CallServicesProvisionForSalesContractResponseMessage : Generated.CallServicesProvisionForSalesContractResponseMessageGenerated
	{
		public CallServicesProvisionForSalesContractResponseMessage()
			: base()
		{
		}
	}
}
