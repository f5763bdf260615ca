// Stand-in for the product's own contracts (no part ships them): an award of a procedure request (its identifier) (part 024's award edit).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class GetAwardsByRequestUniqueIdentifierQueryResultSetDataContract
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
