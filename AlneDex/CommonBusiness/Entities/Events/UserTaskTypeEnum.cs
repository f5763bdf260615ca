// Stand-in for the product's own code: UserTaskTypeEnum, the entity twin of the contract's UserTaskTypeDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    public enum UserTaskTypeEnum
    {
        ASSIGNMENT = 0,
        FOLLOW_UP = 1,
        GROUP_ASSIGNMENT = 2,
        WATCH_DOG = 3,
    }
}
