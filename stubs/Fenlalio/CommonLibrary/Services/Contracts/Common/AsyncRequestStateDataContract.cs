// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestStateDataContract
// (the state of an asynchronous request; part 024's procedure edit waits for Finished, its plan edit while InProgress).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The asynchronous request state data contract values.</summary>
    [DataContract]
    public enum AsyncRequestStateDataContract
    {
        [EnumMember]
        Finished,
        // Still running (part 024's plan edit waits while its plan's request is in progress).
        [EnumMember]
        InProgress,
    }
}
