// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Common.WhenWillSampleSubmissionBeRequiredEnumDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The when will sample submission be required enum on the wire.</summary>
    [Serializable]
    [DataContract]
    public class WhenWillSampleSubmissionBeRequiredEnumDataContract
    {
    }
}
