// Stand-in for the product's own code: the response message OperationTypeDeactivateResponseMessage of the Community Operations service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class OperationTypeDeactivateResponseMessage : ResponseMessageDataContract
    {

    }
}
