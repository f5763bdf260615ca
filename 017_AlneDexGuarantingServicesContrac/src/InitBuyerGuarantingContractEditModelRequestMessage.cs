/*
 * WCF request message for initializing the guaranting contract edit model; the identifier,
 * view-mode and action-name members come from the generated base, and only constructors are
 * declared here.
 */
#region

using System.ServiceModel;
using AlneDex.Guaranting.Services.Contracts.Contracts.Generated;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
	/// <summary>
	/// Request message for initializing guaranting contract edit model
	/// </summary>
	[MessageContract]
	public class InitBuyerGuarantingContractEditModelRequestMessage : InitBuyerGuarantingContractEditModelRequestMessageGenerated
	{
		protected InitBuyerGuarantingContractEditModelRequestMessage()
		{
			// Kepted for deserialization
		}

		/// <summary>
		/// Both public constructors forward to the base unchanged.
		/// </summary>
		public InitBuyerGuarantingContractEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public InitBuyerGuarantingContractEditModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
