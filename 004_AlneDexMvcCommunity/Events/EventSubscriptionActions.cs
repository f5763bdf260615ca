// Stand-in for the product's own code: the event subscription's bulk actions that the community event subscription bulk action's
// messages name by number (its piece of another generator version), which no part ships: the numbers of the framework's
// ActionsTypesEnum, which part 027's event subscription bulk action gives the same messages.
namespace AlneDex.Mvc.Community.Events
{
    public enum EventSubscriptionActions
    {
        Activate = 0,
        Deactivate = 3,
        Delete = 4
    }
}
