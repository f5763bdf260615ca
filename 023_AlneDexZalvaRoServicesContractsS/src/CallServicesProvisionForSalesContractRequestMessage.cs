using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	/// <summary>
	/// Request for provisioning services for a sales contract. It adds no body members of its own;
	/// everything it carries comes from the generated base and the request header data.
	/// </summary>
	[MessageContract]
	public class CallServicesProvisionForSalesContractRequestMessage : Generated.CallServicesProvisionForSalesContractRequestMessageGenerated
	{
		/// <summary>
		/// The parameterless constructor is protected so callers must choose between the caller and
		/// the request info forms.
		/// </summary>
		protected CallServicesProvisionForSalesContractRequestMessage(){}
		
		/// <summary>
		/// This constructor should be used to create a request to be sent.
		/// </summary>  
		public CallServicesProvisionForSalesContractRequestMessage(IRequestCaller reqCaller): base(reqCaller){}

		/// <summary>
		/// This constructor should NEVER be used to create a request to be sent.
		/// </summary>  
		public CallServicesProvisionForSalesContractRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo){}
	}
}
