// Stand-in for the product's own contracts (no part ships them): the states of an award in the marketplace tendering contract
// (the values its callers name).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum AwardStateDataContract
    {
        [EnumMember]
        Draft,
        [EnumMember]
        UnderApproval,
        [EnumMember]
        Active,
        [EnumMember]
        Finish,
        [EnumMember]
        Canceled,
        [EnumMember]
        Cancelled,
        [EnumMember]
        Trashed,
        // The states part 024's notes and non-compliances dialog tells apart (an award opened to notes, a new one, one still editable).
        [EnumMember]
        Opened,
        [EnumMember]
        New,
        [EnumMember]
        Editable,
        // An award being edited (the award edit's report details dialog offers its documents' removal then).
        [EnumMember]
        Edition,
        // An award awarded or ready to finalize (part 024's buyer work area grids offer its contract then).
        [EnumMember]
        Awarded,
        [EnumMember]
        ReadyToFinalize,
        // An award rejected (part 024's buyer dossier work area's awards widget tells it apart from an awarded one).
        [EnumMember]
        Rejected,
        // An award waiting for its approval (the business item line map is enabled then).
        [EnumMember]
        ApprovalPending
    }
}
