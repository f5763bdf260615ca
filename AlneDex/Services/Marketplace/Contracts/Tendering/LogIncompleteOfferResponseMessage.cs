// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.LogIncompleteOfferResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the logging of an incomplete offer.</summary>
    [MessageContract]
    public class LogIncompleteOfferResponseMessage : ResponseMessageDataContract
    {
    }
}
