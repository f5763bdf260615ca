/*
 * Declares the concrete request message for finishing an e-auction. It takes its
 * EAuctionRequestExternalID body member from its base class and only re-exposes the base
 * constructors.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    [MessageContract]
	public class FinishEAuctionRequestRequestMessage : FinishEAuctionRequestRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so outside code has to supply an IRequestCaller or a RequestMessageInfo.
		/// </summary>
		protected FinishEAuctionRequestRequestMessage()
		{
		}

		public FinishEAuctionRequestRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
				base(reqCaller)
		{
		}

        public FinishEAuctionRequestRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
				base(reqInfo)
        {
        }
	}
}
