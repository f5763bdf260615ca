// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.CountRequestAmendmentsByRequestUniqueIdentifierQueryParametersDataContract (part 024's procedure edit uses it).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure request whose amendments are counted.</summary>
    [Serializable]
    [DataContract]
    public class CountRequestAmendmentsByRequestUniqueIdentifierQueryParametersDataContract
    {
        [DataMember]
        public string ProcedureRequestUniqueIdentifier { get; set; }
    }
}
