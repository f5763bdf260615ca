// Stand-in for the product's own code: TaskPriorityEnum, the entity twin of the contract's TaskPriorityDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    public enum TaskPriorityEnum
    {
        High = 0,
        Low = 1,
        Medium = 2,
    }
}
