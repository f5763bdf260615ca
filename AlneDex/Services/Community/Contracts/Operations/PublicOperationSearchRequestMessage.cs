// Stand-in for the product's own code: the request message PublicOperationSearchRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class PublicOperationSearchRequestMessage : RequestMessageDataContract
    {
    }
}
