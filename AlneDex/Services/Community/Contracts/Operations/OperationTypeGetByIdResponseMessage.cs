// Stand-in for the product's own code: the response message OperationTypeGetByIdResponseMessage of the Community Operations service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The operation type of the id asked for.</summary>
    [MessageContract]
    public class OperationTypeGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public OperationTypeDataContract QueryResult { get; set; }
    }
}
