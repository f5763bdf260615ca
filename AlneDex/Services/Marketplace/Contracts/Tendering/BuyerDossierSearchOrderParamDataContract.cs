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
        DefaultOrder = 13,
        // The orders the dossier management's folders give by default: by deadline (last modified), by date added (all) and by
        // date modified (the others).
        [EnumMember]
        DeadlineDesc,
        [EnumMember]
        AddedDateAsc,
        [EnumMember]
        ModifiedDateAsc,
        // The names the dossier management's grid gives the column orders: Down the ascending one, Up the descending one (reference,
        // name, description), and the catalogue's, state's and phase's under Asc and Desc.
        ReferenceDown = ReferenceCol,
        ReferenceUp = ReferenceColDesc,
        NameDown = Name,
        NameUp = NameDesc,
        DescriptionDown = DescriptionCol,
        DescriptionUp = DescriptionColDesc,
        CatalogAsc = CatalogName,
        CatalogDesc = CatalogNameDesc,
        StateAsc = StateCol,
        StateDesc = StateColDesc,
        ActualPhaseAsc = ActualPhaseCol,
        ActualPhaseDesc = ActualPhaseColDesc
    }
}
