// Stand-in for the product's own contracts (no part ships them): the generated base of the award search's response message.
namespace AlneDex.Services.Marketplace.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AwardSearchResponseMessageGenerated : ResponseMessageDataContract
    {
        /// <summary>The page of awards found, and whether more follow.</summary>
        [MessageBodyMember]
        public CustomListDataContract<AwardSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
