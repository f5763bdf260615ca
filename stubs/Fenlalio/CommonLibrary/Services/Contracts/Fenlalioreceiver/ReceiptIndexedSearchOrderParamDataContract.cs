// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchOrderParamDataContract,
// the orders of the receipt search (the names part 024's receipt management orders by; its folders' default first).
namespace Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver
{
    using System.Runtime.Serialization;

    /// <summary>The orders of the receipt indexed search.</summary>
    [DataContract]
    public enum ReceiptIndexedSearchOrderParamDataContract
    {
        [EnumMember]
        LastModifiedOn,
        [EnumMember]
        CreatedOn,
        [EnumMember]
        UniqueIdentifierASC,
        [EnumMember]
        UniqueIdentifierDESC,
        [EnumMember]
        DocumentRefenceASC,
        [EnumMember]
        DocumentRefenceDESC,
        [EnumMember]
        DocumentDescriptionASC,
        [EnumMember]
        DocumentDescriptionDESC,
        [EnumMember]
        CreatedDateASC,
        [EnumMember]
        CreatedDateDESC
    }
}
