// Stand-in for the product's own code: the replies whose submission or withdrawal a timestamp balance check counts (the Community
// Tsaproxy service's GetTimestampBalance), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class ProcedureReplyTimestampBalanceObjectDataContract : EntityDataContract, ITimestampBalanceObjectDataContract
    {
        [DataMember]
        public int NumberOfReplies { get; set; }

        [DataMember]
        public string OpportunityDossierUniqueIdentifier { get; set; }

        [DataMember]
        public CustomListDataContract<string> UniqueIdentifiers { get; set; }

        [DataMember]
        public CustomListDataContract<string> TSAEvents { get; set; }

        [DataMember]
        public long Id { get; set; }
    }
}
