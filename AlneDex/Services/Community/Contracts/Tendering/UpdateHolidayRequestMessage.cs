// Stand-in for the product's own code: the request message UpdateHolidayRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The holiday to store (a new one, or the one of its id).</summary>
    [MessageContract]
    public class UpdateHolidayRequestMessage : RequestMessageDataContract
    {
        public UpdateHolidayRequestMessage()
        {
        }

        public UpdateHolidayRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public HolidayDataContract Holiday { get; set; }
    }
}
