// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.GetPublishedProcedureInterestedListItemsQueryParametersDataContract,
// the parameters of the published interested list's rows that the opportunity detail reads a page of.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class GetPublishedProcedureInterestedListItemsQueryParametersDataContract
    {
        [DataMember]
        public long ListId { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
