// Stand-in for the product's own code: the response message PublicOperationDeactivateResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class PublicOperationDeactivateResponseMessage : ResponseMessageDataContract
    {
    }
}
