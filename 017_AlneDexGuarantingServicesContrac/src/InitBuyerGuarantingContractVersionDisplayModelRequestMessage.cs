/*
 * WCF request message for the buyer guaranting contract version display model; its identifier and
 * action-name body members are inherited from the generated base class.
 */
#region

using System.ServiceModel;
using AlneDex.Guaranting.Services.Contracts.Contracts.Generated;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
	/// <summary>
	/// Request message for InitBuyerGuarantingContractVersionDisplayModelQueryProc
	/// </summary>
	[MessageContract]
	public class InitBuyerGuarantingContractVersionDisplayModelRequestMessage : InitBuyerGuarantingContractVersionDisplayModelRequestMessageGenerated
	{
		protected InitBuyerGuarantingContractVersionDisplayModelRequestMessage()
		{
			// Kepted for deserialization
		}

		/// <summary>
		/// Public constructors hand the IRequestCaller or RequestMessageInfo to the generated base
		/// and set nothing else.
		/// </summary>
		public InitBuyerGuarantingContractVersionDisplayModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public InitBuyerGuarantingContractVersionDisplayModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
