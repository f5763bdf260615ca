// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Common.DecimalValuePairDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The decimal value pair on the wire.</summary>
    [Serializable]
    [DataContract]
    public class DecimalValuePairDataContract
    {
        // The id the value is for (a criterion), and the value (its weight).
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public decimal Key { get; set; }

        // The value paired with the key (part 024's procedure reply edit: a lot's version number).
        [DataMember]
        public string Value { get; set; }
    }
}
