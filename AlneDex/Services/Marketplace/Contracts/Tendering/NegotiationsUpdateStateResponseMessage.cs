// Stand-in for the product's own contracts (no part ships them): the answer to a negotiation requests' state change (its caller reads
// nothing of it: a fault is its failure).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class NegotiationsUpdateStateResponseMessage : ResponseMessageDataContract
    {
    }
}
