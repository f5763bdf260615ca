// Stand-in for the product's own code: the response message GetPublishedPAAInCurrentYearResponseMessage of the marketplace App service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The published plan (null when none).</summary>
    [MessageContract]
    public class GetPublishedPAAInCurrentYearResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public GetPublishedPAAInCurrentYearQueryResultSetDataContract QueryResult { get; set; }
    }
}
