// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.ProcedureTeams.PermissionLevelsDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.Runtime.Serialization;

    /// <summary>The permission levels data contract values.</summary>
    [DataContract]
    public enum PermissionLevelsDataContract
    {
        /// <summary>
        /// Every member has [EnumMember] without a Value, so the data contract serializer writes
        /// the member's name exactly as spelled; renaming one, even only its case as in ACTION or
        /// READ_EDIT, changes the value the other side reads.
        /// </summary>
        [EnumMember]
        ACTION,
        [EnumMember]
        Admin,
        [EnumMember]
        ApprovalGranted,
        [EnumMember]
        Control,
        [EnumMember]
        Create,
        [EnumMember]
        Edit,
        [EnumMember]
        EditDossiers,
        [EnumMember]
        EditorOrViewer,
        [EnumMember]
        Manage,
        [EnumMember]
        NoEditDossiers,
        [EnumMember]
        Owner,
        [EnumMember]
        READ_EDIT,
        [EnumMember]
        Read,
        [EnumMember]
        Review,
        [EnumMember]
        TASKMANAGER,
        [EnumMember]
        USER_OPERATIONS,
        [EnumMember]
        View,
        [EnumMember]
        W,
        [EnumMember]
        Write,
        /// <summary>
        /// Members sit in ordinal name order and take numbers from 0 by position, so inserting one
        /// renumbers each member after it.
        /// </summary>
        [EnumMember]
        WriteO
    }
}
