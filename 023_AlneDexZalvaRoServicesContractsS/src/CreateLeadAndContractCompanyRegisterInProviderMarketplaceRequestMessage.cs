using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	/// <summary>
	/// Request to register a buying company in the provider marketplace, with its country and
	/// market codes.
	/// </summary>
	[MessageContract]
	public class CreateLeadAndContractCompanyRegisterInProviderMarketplaceRequestMessage : Generated.CreateLeadAndContractCompanyRegisterInProviderMarketplaceRequestMessageGenerated
	{
		/// <summary>
		/// This is protected so that a sender has to supply a request caller or request info.
		/// </summary>
		protected CreateLeadAndContractCompanyRegisterInProviderMarketplaceRequestMessage(){}
		
		/// <summary>
		/// This constructor should be used to create a request to be sent.
		/// </summary>  
		public CreateLeadAndContractCompanyRegisterInProviderMarketplaceRequestMessage(IRequestCaller reqCaller): base(reqCaller){}

		/// <summary>
		/// This constructor should NEVER be used to create a request to be sent.
		/// </summary>  
		public CreateLeadAndContractCompanyRegisterInProviderMarketplaceRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo){}
	}
}
