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
        NotPurchased,
        // A plan's acquisitions, its needs, and the entries of its sheet (part 024's plan edit).
        [EnumMember]
        Acquisition,
        [EnumMember]
        Need,
        [EnumMember]
        Sheet,
        // An entry not yet of either kind (part 024's acquisition dialog saves its acquisition so; the backend sets its kind).
        [EnumMember]
        NONE
    }
}
