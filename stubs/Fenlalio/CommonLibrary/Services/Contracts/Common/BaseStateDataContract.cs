// Stand-in for the maker's framework: the active/inactive state of a configuration entity.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum BaseStateDataContract
    {
        [EnumMember] Inactive = 0,
        [EnumMember] Active = 1,
        [EnumMember] TemporarilyUnavailable,
        [EnumMember] FINALIZED,
        [EnumMember] Suspended,
        // A configuration being edited, not yet activated (the state an evaluation system's dialogs give a system without one).
        [EnumMember] Editing,
        // Configured but not active (the state the matrix definition dialog gives a new evaluation system).
        [EnumMember] ConfiguredInactive,
        // A credit pack validated for sale (the credit pack display screen hides its delete button in this state).
        [EnumMember] vld,
        // A removed entry kept for its history (the credits transactions rule display screen hides its delete buttons in this state).
        [EnumMember] DELETED,
        // The states the smarty tip bulk action's init asks its first search for (its query parameters then set the state by perspective).
        [EnumMember] IsActive,
        [EnumMember] IsInactive,
        // The states the TSA rules bulk action's init asks its first search for (On, Off: its query parameters then set the state by
        // perspective).
        [EnumMember] On,
        [EnumMember] Off,
        ACTIVE = Active,
        // The name the community categories groups management screen reads the inactive state under.
        INACTIVE = Inactive,
        // The name the print template lookup dialog reads the active state under.
        Activated = Active,
        // The name the evaluation system selection dialog searches the active (released) systems under.
        Released = Active,
        Deactivated = Inactive,
        // The name the company type profile bulk action screen reads the inactive state under.
        Deactive = Inactive,
        // The names the company type bulk action screen reads the inactive and active states under.
        Disabled = Inactive,
        Enabled = Active,
        // The names the video tutorial management screen searches its active and inactive folders under.
        VALID = Active,
        INVALID = Inactive,
        // The name the video tutorial bulk action searches the tutorials not active yet under (to activate or delete them), and the
        // recognized certificate bulk action screen reads them under.
        New = Inactive,
        // The name the password policy management screen searches the active policies under.
        Registered = Active,
        // The name the community event subscription bulk action searches the subscriptions not active yet under (to activate or
        // delete them; another of its pieces names them Inactive).
        INITIAL = Inactive,
        // The names the ad type bulk action searches the types under: not active yet (to activate or delete them) and active (to
        // deactivate them), and the name another of its pieces gives the inactive ones.
        INIT = Inactive,
        Pending = Inactive,
        APPROVED = Active,
        Stopped = Inactive,
        // The names the ad zone bulk action searches the zones not active yet under (to activate or delete them).
        Draft = Inactive,
        INSTANCE = Inactive,
        // The names the TSA provider bulk action searches the providers under: not active yet (Valid: to activate or delete them) and
        // active (NotValid: to deactivate them or set the default one), as its other pieces search them.
        Valid = Inactive,
        NotValid = Active,
        // The names the ad campaign bulk action searches the campaigns under: not active yet (to activate or delete them) and active
        // (to deactivate them).
        InActiveState = Inactive,
        ActiveState = Active,
        // The name the company registration confirmation bulk action's deactivation searches under.
        InActive = Inactive,
        // The state a new skin menu option starts in (active).
        DefaultActive = Active,
        // The names the skin management bulk action gives the states: its Activate searches the skins not active (its init
        // under Locked, its advanced search under Undefined), its Deactivate the active ones (its init under Validated).
        Locked = Inactive,
        Validated = Active,
        // The name the skin edition gives a removed menu or footer option.
        Deleted = DELETED,
        Undefined = Inactive,
        // The name the supplier evaluation bulk action's delete searches the evaluations taken out of use under.
        Inactivated = Inactive,
        // The name the active framework agreements dialog searches the approved (active) buyer catalogues under.
        Approved = Active,
        // The name part 024's procedure edit searches the active buyer catalogues' category mappings under.
        isActive = Active
    }
}
