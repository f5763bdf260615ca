// Stand-in for the product's own code: the response message AdCampaignDeactivateResponseMessage of the Community Advertising service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The answer to the deactivate.</summary>
    [MessageContract]
    public class AdCampaignDeactivateResponseMessage : ResponseMessageDataContract
    {
    }
}
