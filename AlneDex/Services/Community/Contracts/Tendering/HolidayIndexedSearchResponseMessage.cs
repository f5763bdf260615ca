// Stand-in for the product's own code: the response message HolidayIndexedSearchResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The holidays the search found, in the order and page asked.</summary>
    [MessageContract]
    public class HolidayIndexedSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<HolidayIndexedSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
