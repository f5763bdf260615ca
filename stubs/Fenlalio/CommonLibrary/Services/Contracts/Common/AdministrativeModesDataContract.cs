// Stand-in for the maker's framework: the administrative mode the signed-in user works in (none, acting for a company it chooses, or for a user it chooses).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum AdministrativeModesDataContract
    {
        // A membership that gives no administration (the administrative user edit's unticked box): the default mode, as the
        // administrative user display reads it (a mode other than the default administers).
        [EnumMember]
        No,
        [EnumMember]
        None,
        [EnumMember]
        InAdminMode,
        [EnumMember]
        User,
        // An administrator acting for a party (the company it chose).
        [EnumMember]
        AdministratorForParty,
        // A membership that gives full administration (the administrative user edit's ticked box).
        [EnumMember]
        Full,
        // The values that part 004's SupportData files name.
        [EnumMember]
        PreMode,
        // Working on behalf of a company or user chosen by the administrator (the event subscription recipients' dialog).
        [EnumMember]
        ResourceOnBehalf,
        // A membership of a company that the user does not administer (the login offers no administrative mode for it).
        [EnumMember]
        NotAdmin,
        // The community administrator's mode: acting for the company it chooses.
        COMMUNITY = InAdminMode,
        // An administrator whose mode's company or country is chosen (part 024's plan management shows its selector then too).
        [EnumMember]
        Configured,
    }
}
