// Stand-in for the product's own contracts (no part ships them): what a date rule of a procedure step asks of a date, as the
// procedure edit's validator checks the request's schedule against them.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum DateSpecificRuleTypeDataContract
    {
        [EnumMember]
        BeBefore,
        [EnumMember]
        BeBeforeThan,
        [EnumMember]
        BeBeforeThanOrEquals,
        [EnumMember]
        BeAfter,
        [EnumMember]
        BeAfterThan,
        [EnumMember]
        BeAfterThanOrEquals,
        [EnumMember]
        BeEquals,
        [EnumMember]
        IntervalNumberOfDaysGreaterThan,
        [EnumMember]
        IntervalNumberOfDaysGreaterThanOrEquals,
        [EnumMember]
        DiffInHoursGreaterThan,
        [EnumMember]
        DiffInHoursGreaterThanOrEquals,
        [EnumMember]
        AddWorkingDaysToEvent,
        [EnumMember]
        SubtractWorkingDaysFromEvent,
        [EnumMember]
        DateOutsideOfWorkingHours,
        // ... a date set on a schedule phase, and a fixed date (the procedure edit's validator compares rules with them).
        [EnumMember]
        SchedulePhase,
        [EnumMember]
        SpecificDate
    }
}
