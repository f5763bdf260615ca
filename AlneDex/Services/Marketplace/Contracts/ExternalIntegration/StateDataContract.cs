// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.ExternalIntegration.StateDataContract
// (the state of an external integration code, as the SPGR item edit reads a BPIN code's: only active codes are offered).
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum StateDataContract
    {
        [EnumMember]
        Active,
        // The other states part 024's procedure edit reads of an integration code.
        [EnumMember]
        New,
        [EnumMember]
        Enabled,
        [EnumMember]
        Disabled,
        [EnumMember]
        Blocked,
        [EnumMember]
        Approved,
        // ... and a BPIN code's validity as the procedure edit's BPIN grid shows it (the generated names are lower case).
        [EnumMember]
        valid,
        [EnumMember]
        invalid,
        // ... and the states part 024's request settings dialog of an amendment reads of a BPIN code: a code planned for the year (a new
        // row of the BPIN grid), a code in edition (one that may be used already), and an invalid one (the print mode shows its
        // consultation link).
        [EnumMember]
        PlanForYear,
        [EnumMember]
        In_Edit,
        [EnumMember]
        INVALID
    }
}
