// Stand-in for the product's own code: the response message AdCampaignActivateResponseMessage of the Community Advertising service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The answer to the activate.</summary>
    [MessageContract]
    public class AdCampaignActivateResponseMessage : ResponseMessageDataContract
    {
    }
}
