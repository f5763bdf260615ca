// Stand-in for the product's own code: the response message CountRequestAmendmentsByRequestUniqueIdentifierResponseMessage of the marketplace tendering service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The counts of the request's amendments.</summary>
    [MessageContract]
    public class CountRequestAmendmentsByRequestUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CountRequestAmendmentsByRequestUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }
}
