using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    /// <summary>
    /// Represents the response to request a eauction request publishing
    /// </summary>
    [MessageContract]
    public class PublishEAuctionRequestResponseMessage : PublishEAuctionRequestResponseMessageGenerated
    {                
    }    
}
