// Stand-in for the product's own contracts (no part ships them): a lead found by the Marketplace customer management service's simple search.
namespace AlneDex.Services.Marketplace.Contracts.Crm
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class LeadSimpleSearchQueryResultSetDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public LeadStatusDataContract? Status { get; set; }
    }
}
