// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The vertical timeline on the wire.</summary>
    [Serializable]
    [DataContract]
    public class VerticalTimelineDataContract
    {
    }
}
