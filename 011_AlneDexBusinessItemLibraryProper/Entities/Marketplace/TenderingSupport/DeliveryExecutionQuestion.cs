// Stand-in for the product's marketplace entities: the question of a delivery or execution period, the buyer's default dates and the supplier's answer.
using System;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class DeliveryExecutionQuestion
    {
        public DateTime? StartDateDefault { get; set; }

        public DateTime? EndDateDefault { get; set; }

        public bool AllowSupplierEdit { get; set; }

        public DateTime? StartDateAnswer { get; set; }

        public DateTime? EndDateAnswer { get; set; }
    }
}
