// Stand-in for the product's own code: the request message InitOpportunitiesWidgetConfigurationModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the opportunities widget configuration: the widget of the id to edit or show (none to create).</summary>
    [MessageContract]
    public class InitOpportunitiesWidgetConfigurationModelRequestMessage : RequestMessageDataContract
    {
        public InitOpportunitiesWidgetConfigurationModelRequestMessage()
        {
        }

        public InitOpportunitiesWidgetConfigurationModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? Id { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
