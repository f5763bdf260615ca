// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.DataSheet
{
    using System.Runtime.Serialization;

    /// <summary>The data sheet questions availability mode data contract values.</summary>
    [DataContract]
    public enum DataSheetQuestionsAvailabilityModeDataContract
    {
        /// <summary>
        /// The members are numbered from 0 in declaration order, so an unset value of this type is
        /// All (0).
        /// </summary>
        [EnumMember]
        All,
        [EnumMember]
        Always,
        [EnumMember]
        Amendment,
        [EnumMember]
        AmendmentEdit,
        [EnumMember]
        AvailableAll,
        [EnumMember]
        AvailableOne,
        [EnumMember]
        ChangeEditableToNoEdition,
        [EnumMember]
        ChangeReadOnlyToEditable,
        [EnumMember]
        Complex,
        [EnumMember]
        Editable,
        [EnumMember]
        EditableOnCopy,
        [EnumMember]
        ExistingQuestionsAndNewDefined,
        [EnumMember]
        ForPublishing,
        /// <summary>
        /// ModeEditable and Editable, like ModeReadOnly and ReadOnly, are separate members with
        /// separate names on the wire, so one is never read as the other.
        /// </summary>
        [EnumMember]
        ModeEditable,
        [EnumMember]
        ModeReadOnly,
        [EnumMember]
        Modifying,
        [EnumMember]
        New,
        [EnumMember]
        NoAnswers,
        [EnumMember]
        NonBlocked,
        [EnumMember]
        OnlyNewDefined,
        [EnumMember]
        OnlyShowAnswers,
        /// <summary>
        /// Procedure also exists in DataSheetDocumentTypeDataContract, but the two are separate
        /// enum types with different numbers (21 here, 16 there), so casting between them changes
        /// the meaning.
        /// </summary>
        [EnumMember]
        Procedure,
        [EnumMember]
        ReadOnly,
        [EnumMember]
        ReadWrite,
        /// <summary>
        /// View is the last of 25 members, with the value 24. Adding a member at the end keeps all
        /// earlier numbers.
        /// </summary>
        [EnumMember]
        View
    }
}
