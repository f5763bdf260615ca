// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Common.SubmissionTypeDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The submission type data contract values.</summary>
    [DataContract]
    public enum SubmissionTypeDataContract
    {
        [EnumMember]
        Base,
        [EnumMember]
        SubmissionVariant,
        [EnumMember]
        Variant
    }
}
