// Stand-in for the maker's framework: adds to a queue choice the queues whose credit entry exists.
namespace Fenlalio.CommonLibrary.ResourceConfiguration
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib;

    public class QueueIdentity
    {
        // Offers the queue under the label when the company holds a credit entry that the match selects.
        public void AddQueueList(QueueViewData viewData, string label, Predicate<CreditEntry> match)
        {
            CreditEntry entry = viewData.Credits.Find(match);
            if (entry != null)
                viewData.Queues.Add(new KeyValuePair<string, CreditEntry>(label, entry));
        }

        // Offers the queue under the name of the credit entry that the match selects.
        public void AddQueue(QueueViewData viewData, Predicate<CreditEntry> match)
        {
            CreditEntry entry = viewData.Credits.Find(match);
            if (entry != null)
                viewData.Queues.Add(new KeyValuePair<string, CreditEntry>(entry.Name, entry));
        }
    }
}
