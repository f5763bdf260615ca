// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.App.GetCurrentPAAGlobalValueBTRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the plan's global value operation.</summary>
    [MessageContract]
    public class GetCurrentPAAGlobalValueBTRequestMessage : RequestMessageDataContract
    {
        public GetCurrentPAAGlobalValueBTRequestMessage()
        {
        }

        public GetCurrentPAAGlobalValueBTRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
