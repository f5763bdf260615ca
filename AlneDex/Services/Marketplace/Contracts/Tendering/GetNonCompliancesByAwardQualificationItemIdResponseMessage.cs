// Stand-in for the product's own code: the response message GetNonCompliancesByAwardQualificationItemIdResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The non-compliances asked for.</summary>
    [MessageContract]
    public class GetNonCompliancesByAwardQualificationItemIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AwardQualificationItemNonComplianceDataContract> QueryResult { get; set; }
    }
}
