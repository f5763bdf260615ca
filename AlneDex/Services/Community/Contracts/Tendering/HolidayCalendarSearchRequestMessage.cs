// Stand-in for the product's own code: the request message HolidayCalendarSearchRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The holidays of a calendar period.</summary>
    [MessageContract]
    public class HolidayCalendarSearchRequestMessage : RequestMessageDataContract
    {
        public HolidayCalendarSearchRequestMessage()
        {
        }

        public HolidayCalendarSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public HolidayCalendarSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
