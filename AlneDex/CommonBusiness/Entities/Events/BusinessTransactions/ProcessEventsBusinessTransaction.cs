// Stand-in for the product's own code: the ProcessEvents business transaction: the subscriptions the raised events fall under.
// For each event, the active subscriptions to its event of the catalogue, in force at this time (begin and end dates), whose
// conditions on the event's parameters hold: all of them (AND, the default) or one of them (OR).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using System.Linq;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Events;

    public class ProcessEventsBusinessTransaction : BusinessTransaction
    {
        public ProcessEventsBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ProcessEvents", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public ProcessEventsBusinessTransactionInput Input { get; set; }

        public ProcessEventsBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            var subscriptions = new CustomList<EventSubscription>();
            DateTime now = DateTime.Now;
            if (Input.Events != null)
                foreach (EventRaised raised in Input.Events.Where(e => e != null && !string.IsNullOrEmpty(e.EventName)))
                    foreach (EventSubscription subscription in EventSubscription.Repository.GetActiveByEventCatalog(raised.EventName))
                        if ((subscription.BeginDate == null || subscription.BeginDate <= now) && (subscription.EndDate == null || subscription.EndDate >= now)
                            && ParametersMatch(subscription, raised))
                            subscriptions.Add(subscription);
            Output = new ProcessEventsBusinessTransactionOuput { SubscriptionToProcess = subscriptions };
        }

        private static bool ParametersMatch(EventSubscription subscription, EventRaised raised)
        {
            if (subscription.Parameters == null || subscription.Parameters.Count == 0)
                return true;
            Func<EventSubscriptionParameter, bool> holds = condition =>
            {
                string value = null;
                if (raised.Parameters != null)
                    raised.Parameters.TryGetValue(condition.ParameterName, out value);
                bool met = condition.IsEmpty == true ? string.IsNullOrEmpty(value) : string.Equals(value, condition.ParameterValue, StringComparison.OrdinalIgnoreCase);
                return met != condition.Not;
            };
            return subscription.ParametersEvaluationMode == ParametersEvaluationModeEnum.OR ? subscription.Parameters.Any(holds) : subscription.Parameters.All(holds);
        }
    }
}
