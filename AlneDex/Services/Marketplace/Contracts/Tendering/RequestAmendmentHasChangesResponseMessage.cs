// Stand-in for the product's own code: the response message RequestAmendmentHasChangesResponseMessage of the marketplace tendering service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Whether the amendment changes its request.</summary>
    [MessageContract]
    public class RequestAmendmentHasChangesResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public RequestAmendmentHasChangesQueryResultSetDataContract QueryResult { get; set; }
    }
}
