// Stand-in for the product's own code: the response message PlanedAcquisitionsResponseMessage of the marketplace tendering service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The page of planned acquisitions.</summary>
    [MessageContract]
    public class PlanedAcquisitionsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<PlanedAcquisitionsQueryResultSetDataContract> QueryResult { get; set; }
    }
}
