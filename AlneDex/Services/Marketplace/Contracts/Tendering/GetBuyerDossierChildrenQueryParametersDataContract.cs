// Stand-in for the product's own contracts (no part ships them): what the query of the dossiers related to a buyer dossier, as the buyer work area's related dossiers list reloads them (part 024) takes.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;

    [DataContract]
    public class GetBuyerDossierChildrenQueryParametersDataContract
    {
        // The buyer dossier whose related dossiers are asked for.
        [DataMember]
        public long BuyerDossierId { get; set; }

        // The dossier's procedure profile instance.
        [DataMember]
        public string PPI { get; set; }

        // The ids of the dossiers related to it, when it has any.
        [DataMember]
        public EntityIdListDataRecord RelatedBuyerDossierIds { get; set; }
    }
}
