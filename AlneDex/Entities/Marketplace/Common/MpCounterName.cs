// Stand-in for the product's marketplace entities: the names of the marketplace's counters (Counter.NextValue), those the parts name.
namespace AlneDex.Entities.Marketplace.Common
{
    public static class MpCounterName
    {
        /// <summary>Numbers the payment maps.</summary>
        public const string PaymentMapCounter = "PaymentMapCounter";
    }
}
