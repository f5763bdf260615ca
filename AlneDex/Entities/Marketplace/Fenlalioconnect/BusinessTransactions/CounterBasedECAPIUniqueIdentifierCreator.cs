// Stand-in for the product's marketplace entities: connect message identifiers from the message's root name and a running counter.
using System.Globalization;
using System.Threading;

namespace AlneDex.Entities.Marketplace.Fenlalioconnect.BusinessTransactions
{
    public class CounterBasedECAPIUniqueIdentifierCreator : IECAPIUniqueIdentifierCreator
    {
        public static readonly CounterBasedECAPIUniqueIdentifierCreator INSTANCE = new CounterBasedECAPIUniqueIdentifierCreator();

        private long counter;

        private CounterBasedECAPIUniqueIdentifierCreator()
        {
        }

        public string CreateUniqueID(string rootElementName)
        {
            long next = Interlocked.Increment(ref this.counter);
            return rootElementName + "_" + next.ToString(CultureInfo.InvariantCulture);
        }
    }
}
