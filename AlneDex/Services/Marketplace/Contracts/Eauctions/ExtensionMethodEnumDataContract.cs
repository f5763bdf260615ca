// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Eauctions.ExtensionMethodEnumDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System.Runtime.Serialization;

    /// <summary>The extension method enum data contract values.</summary>
    [DataContract]
    public enum ExtensionMethodEnumDataContract
    {
        [EnumMember]
        DoNotExtend
    }
}
