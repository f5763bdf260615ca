// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Common.SPGRIntegrationStateDataContract
// (the state of an item's integration with the SPGR budget system, as the screens name its values).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The SPGR integration state data contract values.</summary>
    [DataContract]
    public enum SPGRIntegrationStateDataContract
    {
        [EnumMember]
        None,
        [EnumMember]
        OK,
        [EnumMember]
        Success,
        [EnumMember]
        Valid,
        [EnumMember]
        NoRecord,
        [EnumMember]
        BadRequest,
        [EnumMember]
        DatabaseError
    }
}
