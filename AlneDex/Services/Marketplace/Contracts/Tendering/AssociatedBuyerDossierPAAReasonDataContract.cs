// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.AssociatedBuyerDossierPAAReasonDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The associated buyer dossier paa reason on the wire: the saved reason's date, text, type and user.</summary>
    [Serializable]
    [DataContract]
    public class AssociatedBuyerDossierPAAReasonDataContract
    {
        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public ReasonTypeEnumDataContract ReasonType { get; set; }

        [DataMember]
        public string User { get; set; }
    }
}
