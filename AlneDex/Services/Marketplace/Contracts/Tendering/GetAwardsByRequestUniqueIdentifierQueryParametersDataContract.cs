// Stand-in for the product's own contracts (no part ships them): the procedure request whose awards are asked for (part 024's award edit).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class GetAwardsByRequestUniqueIdentifierQueryParametersDataContract
    {
        [DataMember]
        public string RequestUniqueIdentifier { get; set; }
    }
}
