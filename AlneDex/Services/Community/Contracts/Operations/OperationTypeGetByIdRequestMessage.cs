// Stand-in for the product's own code: the request message OperationTypeGetByIdRequestMessage of the Community Operations service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the operation type of an id.</summary>
    [MessageContract]
    public class OperationTypeGetByIdRequestMessage : RequestMessageDataContract
    {
        public OperationTypeGetByIdRequestMessage()
        {
        }

        public OperationTypeGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
