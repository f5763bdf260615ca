// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Communications.InterestNoticeDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The interest notice on the wire.</summary>
    [Serializable]
    [DataContract]
    public class InterestNoticeDataContract
    {
    }
}
