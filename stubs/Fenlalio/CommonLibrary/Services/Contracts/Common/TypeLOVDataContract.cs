// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The kind of a plan's entry of the list of values (what a plan search looks for).</summary>
    [DataContract]
    public enum TypeLOVDataContract
    {
        [EnumMember]
        All,
        [EnumMember]
        NotPurchased
    }
}
