// Stand-in for the product's own code: the response message TSAProviderDeactivateResponseMessage of the Community Tsaproxy service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The answer to the deactivate.</summary>
    [MessageContract]
    public class TSAProviderDeactivateResponseMessage : ResponseMessageDataContract
    {
    }
}
