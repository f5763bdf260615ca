// Stand-in for the product's own code: the request message InitOpportunityDetailModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the opportunity detail: the contract notice of the unique identifier given, as the screen's Index passes it.</summary>
    [MessageContract]
    public class InitOpportunityDetailModelRequestMessage : RequestMessageDataContract
    {
        public InitOpportunityDetailModelRequestMessage()
        {
        }

        public InitOpportunityDetailModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string NoticeUID { get; set; }

        [MessageBodyMember]
        public string WidgetGuid { get; set; }

        [MessageBodyMember]
        public string IsFromPublicArea { get; set; }

        [MessageBodyMember]
        public string IsModal { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
