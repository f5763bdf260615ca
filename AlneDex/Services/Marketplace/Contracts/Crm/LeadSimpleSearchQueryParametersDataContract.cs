// Stand-in for the product's own contracts (no part ships them): the parameters of the Marketplace customer management service's simple search of leads.
namespace AlneDex.Services.Marketplace.Contracts.Crm
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class LeadSimpleSearchQueryParametersDataContract
    {
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string OwnerCode { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public string AssignedTo { get; set; }

        [DataMember]
        public LeadTypeDataContract? LeadType { get; set; }

        [DataMember]
        public bool? OpenStatus { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
