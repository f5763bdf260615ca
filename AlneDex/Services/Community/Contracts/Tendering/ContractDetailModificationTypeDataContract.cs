// Stand-in for the product's own contracts (no part ships them): the enumeration ContractDetailModificationTypeDataContract (the values the screens use).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The kind of a contract detail modification.</summary>
    [DataContract]
    public enum ContractDetailModificationTypeDataContract
    {
        [EnumMember]
        Activate,
        [EnumMember]
        Amend,
        [EnumMember]
        Cession,
        [EnumMember]
        ChangeFramework,
        [EnumMember]
        ChangeNonFramework,
        [EnumMember]
        ChangeProject,
        [EnumMember]
        Complete,
        [EnumMember]
        Expire,
        [EnumMember]
        Extend,
        [EnumMember]
        Finish,
        [EnumMember]
        Suspend
    }
}
