// Stand-in for the product's own contracts (no part ships them): a lead of the Marketplace customer management service, as part 024's opportunity dossier creation reads and updates it.
namespace AlneDex.Services.Marketplace.Contracts.Crm
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class LeadDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public LeadStatusDataContract? Status { get; set; }

        [DataMember]
        public string DossierUniqueIdentifier { get; set; }

        [DataMember]
        public List<long> UserTaskIds { get; set; }
    }
}
