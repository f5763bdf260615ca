// Stand-in for the maker's framework: the view data of a credit queue choice. It holds the credit
// entries that the company has and the queues offered, each a label with the entry behind it.
namespace Fenlalio.CommonLibrary.MvcLib
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.ResourceConfiguration;

    public class QueueViewData
    {
        public QueueViewData(IEnumerable<CreditEntry> credits)
        {
            Credits = new List<CreditEntry>(credits);
        }

        public List<CreditEntry> Credits { get; }

        public List<KeyValuePair<string, CreditEntry>> Queues { get; } = new List<KeyValuePair<string, CreditEntry>>();

        public QueueIdentity IdentityInstance { get; } = new QueueIdentity();
    }
}
