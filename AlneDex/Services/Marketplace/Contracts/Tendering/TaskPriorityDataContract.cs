// Stand-in for the product's own contracts (no part ships them): the priority of a user task (part 024's tasks widget shows its name);
// no caller names its values.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum TaskPriorityDataContract
    {
    }
}
