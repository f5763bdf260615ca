// Stand-in for the product's own contracts (no part ships them): what the key of a procedure team's member names (its key type is the
// number, as text): the owner company, a business unit (1) or a user, as part 024's procedure profile team edit adds them.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum KeyTypeDataContract
    {
        [EnumMember]
        Company = 0,
        [EnumMember]
        Entity = 1,
        [EnumMember]
        USER = 2
    }
}
