// Stand-in for the product's own code: the request message InitOpportunitiesWidgetModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the opportunities widget: the widget of the code given.</summary>
    [MessageContract]
    public class InitOpportunitiesWidgetModelRequestMessage : RequestMessageDataContract
    {
        public InitOpportunitiesWidgetModelRequestMessage()
        {
        }

        public InitOpportunitiesWidgetModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public Guid WidgetCode { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
