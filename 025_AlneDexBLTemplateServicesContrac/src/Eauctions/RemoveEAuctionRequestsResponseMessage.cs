/*
 * Exposes the generated remove reply under the Eauctions namespace without adding members.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    [MessageContract]
    public class RemoveEAuctionRequestsResponseMessage : RemoveEAuctionRequestsResponseMessageGenerated
    {
    }
}
