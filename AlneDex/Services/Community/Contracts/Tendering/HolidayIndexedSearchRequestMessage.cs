// Stand-in for the product's own code: the request message HolidayIndexedSearchRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The holidays search.</summary>
    [MessageContract]
    public class HolidayIndexedSearchRequestMessage : RequestMessageDataContract
    {
        public HolidayIndexedSearchRequestMessage()
        {
        }

        public HolidayIndexedSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public HolidayIndexedSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
