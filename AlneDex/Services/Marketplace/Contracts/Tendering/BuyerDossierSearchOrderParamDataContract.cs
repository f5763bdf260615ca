// Stand-in for the product's own contracts (no part ships them): the orders of the buyer dossier search (the values its callers name).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum BuyerDossierSearchOrderParamDataContract
    {
        [EnumMember]
        ByStateGroupedByDateDesc,
        [EnumMember]
        ReferenceCol,
        [EnumMember]
        ReferenceColDesc,
        [EnumMember]
        Name,
        [EnumMember]
        NameDesc,
        [EnumMember]
        DescriptionCol,
        [EnumMember]
        DescriptionColDesc,
        [EnumMember]
        CatalogName,
        [EnumMember]
        CatalogNameDesc,
        [EnumMember]
        StateCol,
        [EnumMember]
        StateColDesc,
        [EnumMember]
        ActualPhaseCol,
        [EnumMember]
        ActualPhaseColDesc,
        // The order the bulk action's pieces give a search by its number when none is asked (13): the service's own.
        [EnumMember]
        DefaultOrder = 13
    }
}
