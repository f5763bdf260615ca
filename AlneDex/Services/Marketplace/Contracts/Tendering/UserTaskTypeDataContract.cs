// Stand-in for the product's own contracts (no part ships them): the types of a user task (part 024's opportunity dossier creation makes a follow-up).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum UserTaskTypeDataContract
    {
        [EnumMember]
        FollowUp
    }
}
