// Stand-in for the product's own contracts (no part ships them): which days of a procedure step count as working days, as the
// procedure edit's validator reads the step's meta data.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum WorkingDaysDataContract
    {
        [EnumMember]
        WorkDaysHolidaysExcluded,
        // ... and the other names the procedure edit's validator compares a step's working days with (no part gives their rule).
        [EnumMember]
        DefaultWorkingDays,
        [EnumMember]
        WorkingDays,
        [EnumMember]
        Workdays
    }
}
