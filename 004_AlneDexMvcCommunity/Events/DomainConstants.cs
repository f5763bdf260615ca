// Stand-in for the product's own code: the domain constants that the community event subscription bulk action's messages name
// (its piece of another generator version), which no part ships: the sentence code of the event subscription entity and the
// entity's name, as part 027's event subscription bulk action gives them to the same messages.
namespace AlneDex.Mvc.Community.Events
{
    public static class DomainConstants
    {
        public const string EventSubscriptionDomain = "CommonBusiness.Events.EventSubscription";

        public const string EventSubscriptionEntity = "EventSubscription";
    }
}
