// Stand-in for the product's own contracts (no part ships them): whether an award went back into edition after its objections (part 024's award edit).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class CheckIfAwardIsInEditionAfterObjectionsByUniqueIdentifierQueryResultSetDataContract
    {
        [DataMember]
        public bool IsInEditionAfterObjections { get; set; }
    }
}
