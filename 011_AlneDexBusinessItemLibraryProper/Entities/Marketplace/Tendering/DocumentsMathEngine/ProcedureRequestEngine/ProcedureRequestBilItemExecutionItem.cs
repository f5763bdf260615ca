// Stand-in for the product's marketplace entities: the math of a price list item line: each total is the quantity times the price.
using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.ProcurementProcedureProfile.Math.Common;

namespace AlneDex.Entities.Marketplace.Tendering.DocumentsMathEngine.ProcedureRequestEngine
{
    /// <summary>
    /// Price list item line. Each handler recomputes one or more totals from the line's current
    /// values, so it needs no old or new value recorded on the item beforehand.
    /// </summary>
    public class ProcedureRequestBilItemExecutionItem : ProcedureRequestExecutionItemBase
    {
        /// <summary>
        /// A new quantity changes every total of the line.
        /// </summary>
        public void QuantityChanged(BusinessItemLine model, ProcedureRequestMathEngine engine)
        {
            CheckArguments(model, engine);
            // A quantity change touches all three totals. They are updated in the order cost,
            // ceiling, sales, and each one that changes queues its own separate change for the
            // parent.
            UpdateLineTotal(model, engine, BusinessItemLineValuePropertyTypeEnum.CostPrice, BusinessItemLineValuePropertyTypeEnum.BranchTotalCostPrice, ExecutionValueKeys.CostPriceTotal);
            UpdateLineTotal(model, engine, BusinessItemLineValuePropertyTypeEnum.CeilingPrice, BusinessItemLineValuePropertyTypeEnum.BranchTotalCeilingPrice, ExecutionValueKeys.CeilingPriceTotal);
            UpdateLineTotal(model, engine, BusinessItemLineValuePropertyTypeEnum.SalesPrice, BusinessItemLineValuePropertyTypeEnum.BranchTotalSalesPrice, ExecutionValueKeys.SalesPriceTotal);
        }

        public void CostPriceChanged(BusinessItemLine model, ProcedureRequestMathEngine engine)
        {
            CheckArguments(model, engine);
            UpdateLineTotal(model, engine, BusinessItemLineValuePropertyTypeEnum.CostPrice, BusinessItemLineValuePropertyTypeEnum.BranchTotalCostPrice, ExecutionValueKeys.CostPriceTotal);
        }

        public void CeilingPriceChanged(BusinessItemLine model, ProcedureRequestMathEngine engine)
        {
            CheckArguments(model, engine);
            UpdateLineTotal(model, engine, BusinessItemLineValuePropertyTypeEnum.CeilingPrice, BusinessItemLineValuePropertyTypeEnum.BranchTotalCeilingPrice, ExecutionValueKeys.CeilingPriceTotal);
        }

        public void SalesPriceChanged(BusinessItemLine model, ProcedureRequestMathEngine engine)
        {
            CheckArguments(model, engine);
            UpdateLineTotal(model, engine, BusinessItemLineValuePropertyTypeEnum.SalesPrice, BusinessItemLineValuePropertyTypeEnum.BranchTotalSalesPrice, ExecutionValueKeys.SalesPriceTotal);
        }

        /// <summary>
        /// Sets the line's total to quantity times price (a missing one counts as zero) and, when it
        /// changed, passes the change on to the line's parent.
        /// </summary>
        private static void UpdateLineTotal(BusinessItemLine line, ProcedureRequestMathEngine engine, BusinessItemLineValuePropertyTypeEnum priceProperty, BusinessItemLineValuePropertyTypeEnum totalProperty, string name)
        {
            // The price and total are looked up by value kind. A line configured without either
            // has no such value, and the lookup gives null.
            BusinessItemLineValue price = line[priceProperty];
            BusinessItemLineValue total = line[totalProperty];
            // A line that lacks the price or the total value is skipped without error, and nothing
            // is queued for its parent.
            if (price == null || total == null)
            {
                return;
            }

            BusinessItemLineValue quantity = line[BusinessItemLineValuePropertyTypeEnum.Quantity];
            decimal? oldTotal = total.NumericValue;
            // A missing quantity value or an empty number counts as zero. For example, quantity 3
            // and price 2.50 give 7.50, and no quantity value gives 0.
            decimal newTotal = (quantity == null ? 0 : quantity.NumericValue.GetValueOrDefault()) * price.NumericValue.GetValueOrDefault();
            // An unchanged total stops the chain here. A null old total never equals the decimal,
            // so a first computed 0 still counts as a change and is passed on.
            if (oldTotal == newTotal)
            {
                return;
            }

            total.NumericValue = newTotal;
            // The total is written before the change is queued, so the parent receives both the
            // old and the new total for its own update.
            EnqueueLineTotalChange(line, engine, name, oldTotal, newTotal);
        }
    }
}
