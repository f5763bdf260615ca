// Stand-in for the product's own code: TaskRelatedToEnum, the entity twin of the contract's TaskRelatedToDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    public enum TaskRelatedToEnum
    {
        Conversation = 0,
        Event = 1,
        EventArticle = 2,
        EventId = 3,
        Invitation = 4,
        Letter = 5,
        Other = 6,
        Registration = 7,
        Task = 8,
    }
}
