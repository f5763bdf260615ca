// Stand-in for the product's own contracts (no part ships them): the generated part of the data contract PublicContractDetailCreateDataContract (the
// fields of the public contract detail, which the models' adapter reads and writes through this type).
namespace AlneDex.Services.Community.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class PublicContractDetailCreateDataContractGenerated : PublicContractDetailDataContractGenerated
    {
    }
}
