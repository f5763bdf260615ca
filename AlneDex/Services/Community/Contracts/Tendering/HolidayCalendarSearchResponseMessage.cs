// Stand-in for the product's own code: the response message HolidayCalendarSearchResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The holidays of the period.</summary>
    [MessageContract]
    public class HolidayCalendarSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<HolidayCalendarSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
