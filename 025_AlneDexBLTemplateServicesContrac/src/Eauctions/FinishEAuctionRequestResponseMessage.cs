/*
 * Declares the finish-e-auction response as a message contract that adds nothing; its ErrorMessage
 * body member comes from the base class.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    [MessageContract]
	public class FinishEAuctionRequestResponseMessage : FinishEAuctionRequestResponseMessageGenerated
	{
	}
}
