// Stand-in for the product's own code: the request message InitHolidayEditModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the holiday edit: a new holiday, or the one of the id given.</summary>
    [MessageContract]
    public class InitHolidayEditModelRequestMessage : RequestMessageDataContract
    {
        public InitHolidayEditModelRequestMessage()
        {
        }

        public InitHolidayEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? Id { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
