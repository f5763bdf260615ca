// Stand-in for the product's own code: the request message ChangeProcedureRequestOperationRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ChangeProcedureRequestOperationRequestMessage : RequestMessageDataContract
    {
        public ChangeProcedureRequestOperationRequestMessage()
        {
        }

        /// <summary>A change with the caller's context.</summary>
        public ChangeProcedureRequestOperationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public ChangeProcedureRequestOperationQueryParametersDataContract QueryParameters { get; set; }
    }
}
