// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.Runtime.Serialization;

    /// <summary>The message origin side data contract values.</summary>
    [DataContract]
    public enum MessageOriginSideDataContract
    {
        [EnumMember]
        BUYER,
        [EnumMember]
        Buyer,
        [EnumMember]
        BuyerDossier,
        [EnumMember]
        SUPPLIER,
        [EnumMember]
        Supplier,
        [EnumMember]
        SupplierToBuyer
    }
}
