// Stand-in for the product's own code: the response message ValidateOperationTypeExistenceResponseMessage of the Community Operations service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Whether an operation type of the code asked for is stored.</summary>
    [MessageContract]
    public class ValidateOperationTypeExistenceResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool OperationExists { get; set; }
    }
}
