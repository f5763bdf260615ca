// Stand-in for the product's own code: the response message TSAProviderActivateResponseMessage of the Community Tsaproxy service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The answer to the activate.</summary>
    [MessageContract]
    public class TSAProviderActivateResponseMessage : ResponseMessageDataContract
    {
    }
}
