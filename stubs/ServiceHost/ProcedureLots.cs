// Part of the service host stand-in: the lots of the procedure requests, which the marketplace backend keeps and no part ships. The
// business-line Tendering stand-in adds a lot to a request (the next id, identifier "Lot.<id>" and the request's next number) and
// changes a lot it holds; the marketplace Tendering stand-in answers a lot it holds by its id.
namespace ServiceHost
{
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    internal static class ProcedureLots
    {
        private static readonly Dictionary<long, KeyValuePair<long, LotDataContract>> lots = new Dictionary<long, KeyValuePair<long, LotDataContract>>();
        private static readonly Dictionary<long, int> numbers = new Dictionary<long, int>();
        private static long lastLotId;

        // Keeps a copy of the lot given as a new lot of the request (its id, identifier and number the host's), and answers it.
        public static LotDataContract Add(long requestId, LotDataContract lot, out int number)
        {
            lock (lots)
            {
                var kept = Copy(lot ?? new LotDataContract());
                kept.Id = ++lastLotId;
                kept.Identifier = "Lot." + kept.Id;
                int last;
                numbers.TryGetValue(requestId, out last);
                numbers[requestId] = number = last + 1;
                lots[kept.Id.Value] = new KeyValuePair<long, LotDataContract>(requestId, kept);
                return Copy(kept);
            }
        }

        // Takes the values of the lot given for the lot held under its id (or, without one, its identifier); null when none is held.
        public static LotDataContract Edit(LotDataContract lot)
        {
            lock (lots)
            {
                if (lot == null)
                    return null;
                var held = lots.Values.FirstOrDefault(pair => pair.Value.Id == lot.Id || (lot.Id == null && pair.Value.Identifier == lot.Identifier));
                if (held.Value == null)
                    return null;
                var kept = Copy(lot);
                kept.Id = held.Value.Id;
                kept.Identifier = held.Value.Identifier;
                lots[kept.Id.Value] = new KeyValuePair<long, LotDataContract>(held.Key, kept);
                return Copy(kept);
            }
        }

        // The lot held under the id, null when none is.
        public static LotDataContract Get(long id)
        {
            lock (lots)
            {
                KeyValuePair<long, LotDataContract> held;
                return lots.TryGetValue(id, out held) ? Copy(held.Value) : null;
            }
        }

        private static LotDataContract Copy(LotDataContract lot)
        {
            return (LotDataContract)typeof(object).GetMethod("MemberwiseClone", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(lot, null);
        }
    }
}
