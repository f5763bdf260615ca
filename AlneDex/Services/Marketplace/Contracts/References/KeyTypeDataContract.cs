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
        USER = 2,
        // A users group and one of its roles, as part 024's select-owner dialog makes them a task's owner.
        [EnumMember]
        USERSGROUP = 3,
        [EnumMember]
        ROLE = 4,
        // The names the select-owner dialog gives the owner company and a business unit (the same keys as above).
        COMPANY = Company,
        BUSINESSUNIT = Entity,
        // The name part 024's plan select-owner dialog gives a users group's role.
        USERSGROUPROLE = ROLE,
        // The names part 024's dossier workflow view's select-owner dialog gives a user, a business unit, the company, a users group and
        // its role.
        PROC_USR = USER,
        PROC_BU = Entity,
        PROC = Company,
        PROC_FUNC = USERSGROUP,
        PROC_FUNC_RL = ROLE
    }
}
