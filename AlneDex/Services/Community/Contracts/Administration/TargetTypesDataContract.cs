// Stand-in for the product's own code: TargetTypesDataContract of the Community administration service, which no part ships; its values are
// those the screens' code names.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public enum TargetTypesDataContract
    {
        [EnumMember]
        Community = 0,
        [EnumMember]
        Entity = 1,
        [EnumMember]
        Page = 2,
        [EnumMember]
        Profession = 3,
        [EnumMember]
        TenderingProcedure = 4
    }
}
