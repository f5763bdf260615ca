// Stand-in for the maker's framework: the state of an archived file.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Documents")]
    public enum FileStateDataContract
    {
        [EnumMember]
        Pending,
        [EnumMember]
        Valid,
        [EnumMember]
        Invalid,
        /// <summary>The file is in the archive (FileStateEnum.Available).</summary>
        [EnumMember]
        Available,
        /// <summary>... as part 024's procedure reply edit names it (a printed questionnaire's file).</summary>
        ACTIVE = Available,
        /// <summary>... and as part 024's negotiation reply edit names it (a printed division's file).</summary>
        Active = Available
    }
}
