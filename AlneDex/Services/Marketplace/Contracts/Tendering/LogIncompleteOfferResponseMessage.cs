// Stand-in for the product's own contracts (no part ships them): the response of the operation that records that a supplier left a reply incomplete.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class LogIncompleteOfferResponseMessage : ResponseMessageDataContract
    {
    }
}
