// Stand-in for the product's own contracts (no part ships them): the enumeration AlneDex.Services.Marketplace.Contracts.Tendering.EditorTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The application that edits a user task: its link in part 024's tendering management is made after it.</summary>
    [DataContract]
    public enum EditorTypeDataContract
    {
        [EnumMember]
        Action,

        [EnumMember]
        Community,

        [EnumMember]
        Tendering,

        // The notes of a user task (part 024's opportunity dossier creation writes its follow-up so).
        [EnumMember]
        Notes,
    }
}
