// Stand-in for the product's own contracts (no part ships them): the order of the buyer related dossier search's results.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum BuyerRelatedDossierSearchOrderParamDataContract
    {
        // By the dossier's name.
        [EnumMember]
        DossierName,
    }
}
