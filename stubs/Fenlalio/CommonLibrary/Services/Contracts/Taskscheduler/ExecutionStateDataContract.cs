// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler.ExecutionStateDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The execution state on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ExecutionStateDataContract
    {
    }
}
