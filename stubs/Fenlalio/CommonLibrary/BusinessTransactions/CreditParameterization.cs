// Stand-in for the credits service the framework asks: the credit rules it was given (what an
// event costs) and the credits each company holds. It grants nothing itself: rules and credits
// come only from calls to AddRule and GiveCredits.
namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    using System.Collections.Generic;

    public class CreditParameterization
    {
        private static readonly CreditParameterization current = new CreditParameterization();

        private readonly Dictionary<string, int> costs = new Dictionary<string, int>();
        private readonly Dictionary<string, int> balances = new Dictionary<string, int>();

        public static CreditParameterization Current
        {
            get { return current; }
        }

        public void AddRule(string eventName, int cost)
        {
            lock (costs)
            {
                costs[eventName] = cost;
            }
        }

        public void GiveCredits(string companyCode, int credits)
        {
            lock (costs)
            {
                int held;
                balances.TryGetValue(companyCode ?? string.Empty, out held);
                balances[companyCode ?? string.Empty] = held + credits;
            }
        }

        public bool IsUnderRule(string eventName)
        {
            lock (costs)
            {
                return costs.ContainsKey(eventName);
            }
        }

        /// <summary>Takes the event's cost from the company's credits; false when it holds too few.</summary>
        public bool TryConsume(string companyCode, string eventName)
        {
            lock (costs)
            {
                int cost = costs[eventName];
                int held;
                balances.TryGetValue(companyCode ?? string.Empty, out held);
                if (held < cost)
                {
                    return false;
                }
                balances[companyCode ?? string.Empty] = held - cost;
                return true;
            }
        }
    }
}
