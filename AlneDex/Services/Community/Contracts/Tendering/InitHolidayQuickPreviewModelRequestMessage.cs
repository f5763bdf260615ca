// Stand-in for the product's own code: the request message InitHolidayQuickPreviewModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the holiday quick preview for the caller: the holiday of the id given.</summary>
    [MessageContract]
    public class InitHolidayQuickPreviewModelRequestMessage : RequestMessageDataContract
    {
        public InitHolidayQuickPreviewModelRequestMessage()
        {
        }

        public InitHolidayQuickPreviewModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string prevCtxUrl { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public string HolidayId { get; set; }
    }
}
