// Stand-in for the product's own code: the response message LeadSimpleSearchResponseMessage of the Marketplace customer management service, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Crm
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>The leads found.</summary>
    [MessageContract]
    public class LeadSimpleSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<LeadSimpleSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
