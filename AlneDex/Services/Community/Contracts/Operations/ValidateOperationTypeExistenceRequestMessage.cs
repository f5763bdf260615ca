// Stand-in for the product's own code: the request message ValidateOperationTypeExistenceRequestMessage of the Community Operations service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks whether an operation type of the given code (reference) is already stored.</summary>
    [MessageContract]
    public class ValidateOperationTypeExistenceRequestMessage : RequestMessageDataContract
    {
        public ValidateOperationTypeExistenceRequestMessage()
        {
        }

        public ValidateOperationTypeExistenceRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string OperationTypeReference { get; set; }
    }
}
