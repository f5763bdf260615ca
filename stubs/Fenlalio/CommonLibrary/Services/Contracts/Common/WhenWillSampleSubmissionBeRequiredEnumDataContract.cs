// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Common.WhenWillSampleSubmissionBeRequiredEnumDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The when will sample submission be required enum data contract values.</summary>
    [DataContract]
    public enum WhenWillSampleSubmissionBeRequiredEnumDataContract
    {
        [EnumMember]
        AfterImplementation
    }
}
