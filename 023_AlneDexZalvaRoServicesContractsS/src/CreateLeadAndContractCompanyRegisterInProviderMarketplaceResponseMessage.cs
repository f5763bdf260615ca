/*
 * Exposes the generated company-register response as a WCF message contract with a parameterless
 * constructor, carrying the Success and RedirectToStore flags.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	[MessageContract]
	public class CreateLeadAndContractCompanyRegisterInProviderMarketplaceResponseMessage : Generated.CreateLeadAndContractCompanyRegisterInProviderMarketplaceResponseMessageGenerated
	{
		public CreateLeadAndContractCompanyRegisterInProviderMarketplaceResponseMessage()
			: base()
		{
		}
	}
}
