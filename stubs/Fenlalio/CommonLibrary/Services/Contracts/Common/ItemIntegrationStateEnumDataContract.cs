// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Common.ItemIntegrationStateEnumDataContract
// (the integration state of an item sent to an outside system: its sentences are "CommonLibrary.Common.ItemIntegrationStateEnum.*").
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The item integration state enum data contract values.</summary>
    [DataContract]
    public enum ItemIntegrationStateEnumDataContract
    {
        [EnumMember]
        Created,
        [EnumMember]
        Deleted,
        [EnumMember]
        Removed
    }
}
