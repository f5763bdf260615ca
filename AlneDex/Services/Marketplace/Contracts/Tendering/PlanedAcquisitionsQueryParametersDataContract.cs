// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.PlanedAcquisitionsQueryParametersDataContract (part 024's procedure edit uses it).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A page of a buyer dossier's planned acquisitions: the dossier, the company, the user, the plan.</summary>
    [Serializable]
    [DataContract]
    public class PlanedAcquisitionsQueryParametersDataContract
    {
        [DataMember]
        public int? StartIdx { get; set; }

        [DataMember]
        public int? EndIdx { get; set; }

        [DataMember]
        public long BuyerDossierId { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public long? AppId { get; set; }
    }
}
