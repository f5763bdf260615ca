// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Businesscards
{
    using System.Runtime.Serialization;

    /// <summary>The card type data contract values.</summary>
    [DataContract]
    public enum CardTypeDataContract
    {
        [EnumMember]
        BUYER,
        [EnumMember]
        Card,
        [EnumMember]
        Company,
        [EnumMember]
        Content,
        [EnumMember]
        Custom,
        [EnumMember]
        Detailed,
        [EnumMember]
        EDI,
        [EnumMember]
        ExternalCard,
        [EnumMember]
        Info,
        [EnumMember]
        JUST_NAME,
        [EnumMember]
        LARGE,
        [EnumMember]
        None,
        [EnumMember]
        Phase,
        [EnumMember]
        ProcurementProcedureSupplier,
        [EnumMember]
        RequestViewBusinessCard,
        [EnumMember]
        SUPPLIER_TENDERING_CARD,
        [EnumMember]
        Supplier,
        [EnumMember]
        SupplierRegistration,
        [EnumMember]
        Tendering
    }
}
