// Stand-in for the product's own code: the request message GetUserTaskByObjectKeyRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetUserTaskByObjectKeyRequestMessage : RequestMessageDataContract
    {
        public GetUserTaskByObjectKeyRequestMessage()
        {
        }

        /// <summary>A search of the tasks with the caller's context.</summary>
        public GetUserTaskByObjectKeyRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetUserTaskByObjectKeyQueryParametersDataContract QueryParameters { get; set; }
    }
}
