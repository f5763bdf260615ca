// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.CountRequestAmendmentsByRequestUniqueIdentifierQueryResultSetDataContract (part 024's procedure edit uses it).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>How many of the request's amendments are in edition.</summary>
    [Serializable]
    [DataContract]
    public class CountRequestAmendmentsByRequestUniqueIdentifierQueryResultSetDataContract
    {
        [DataMember]
        public int AmendmentsInEditionCount { get; set; }
    }
}
