// Stand-in for the product's own code: the request message InitGlobalSearchModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Globalsearch
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitGlobalSearchModelRequestMessage : RequestMessageDataContract
    {
        public InitGlobalSearchModelRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public InitGlobalSearchModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }
    }
}
