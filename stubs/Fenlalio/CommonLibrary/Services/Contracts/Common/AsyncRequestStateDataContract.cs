// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestStateDataContract
// (the state of an asynchronous request; part 024's procedure edit waits for Finished, the only value any part names).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The asynchronous request state data contract values.</summary>
    [DataContract]
    public enum AsyncRequestStateDataContract
    {
        [EnumMember]
        Finished,
    }
}
