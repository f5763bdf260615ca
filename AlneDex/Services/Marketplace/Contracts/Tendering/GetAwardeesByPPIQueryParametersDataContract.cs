// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetAwardeesByPPIQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The search of the awardees of a procedure request on the wire: its procedure profile instance and request.</summary>
    [Serializable]
    [DataContract]
    public class GetAwardeesByPPIQueryParametersDataContract
    {
        [DataMember]
        public string PPI { get; set; }

        [DataMember]
        public string RequestUniqueIdentifier { get; set; }
    }
}
