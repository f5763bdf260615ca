// Stand-in for the product's own code: the request message FinishUserTaskRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class FinishUserTaskRequestMessage : RequestMessageDataContract
    {
        public FinishUserTaskRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public FinishUserTaskRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>The user task to finish (part 024's request proposal list).</summary>
        [MessageBodyMember]
        public long UserTaskId { get; set; }
    }
}
