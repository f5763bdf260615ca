// Stand-in for the product's own code: the generated base of the request message of the marketplace operations service's OperationGetById (an operation by its id), which no
// part ships.
namespace AlneDex.Services.Marketplace.Contracts.Operations.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class OperationGetByIdRequestMessageGenerated : RequestMessageDataContract
    {
        public OperationGetByIdRequestMessageGenerated()
        {
        }

        public OperationGetByIdRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? Id { get; set; }
    }
}
