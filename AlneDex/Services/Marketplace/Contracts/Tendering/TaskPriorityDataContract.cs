// Stand-in for the product's own contracts (no part ships them): the priority of a user task (part 024's tasks widget shows its name),
// with the values of the community events contract's task priority of the same name (part 028).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum TaskPriorityDataContract
    {
        [EnumMember]
        High = 0,
        [EnumMember]
        Normal = 1,
        [EnumMember]
        Low = 2
    }
}
