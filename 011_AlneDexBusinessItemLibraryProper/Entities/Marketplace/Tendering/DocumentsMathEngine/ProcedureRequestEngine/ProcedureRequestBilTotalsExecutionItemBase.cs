// Stand-in for the product's marketplace entities: the math of a price list line that sums other lines (a chapter, a total line).
using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.ProcurementProcedureProfile.Math.Common;

namespace AlneDex.Entities.Marketplace.Tendering.DocumentsMathEngine.ProcedureRequestEngine
{
    public abstract class ProcedureRequestBilTotalsExecutionItemBase : ProcedureRequestExecutionItemBase
    {
        /// <summary>
        /// Adds the change of a summed line's cost price total (OLD_CostPT, NEW_CostPT) to this line's.
        /// </summary>
        public void UpdateCostPriceTotal(BusinessItemLine model, ProcedureRequestMathEngine engine)
        {
            this.UpdateTotal(model, engine, ExecutionValueKeys.CostPriceTotal);
        }

        /// <summary>
        /// Adds the change of a summed line's ceiling price total (OLD_CeilingPT, NEW_CeilingPT) to this line's.
        /// </summary>
        public void UpdateCeilingPriceTotal(BusinessItemLine model, ProcedureRequestMathEngine engine)
        {
            this.UpdateTotal(model, engine, ExecutionValueKeys.CeilingPriceTotal);
        }

        /// <summary>
        /// Adds the change of a summed line's sales price total (OLD_SalesPT, NEW_SalesPT) to this line's.
        /// </summary>
        public void UpdateSalesPriceTotal(BusinessItemLine model, ProcedureRequestMathEngine engine)
        {
            this.UpdateTotal(model, engine, ExecutionValueKeys.SalesPriceTotal);
        }

        internal void UpdateTotal(BusinessItemLine model, ProcedureRequestMathEngine engine, string name)
        {
            CheckArguments(model, engine);
            BusinessItemLineValue total = model[this.GetTotalProperty(name)];
            if (total == null)
            {
                return;
            }

            decimal? oldTotal = total.NumericValue;
            if (this.AddDelta(name, () => total.NumericValue, v => total.NumericValue = v))
            {
                this.EnqueueNext(model, engine, name, oldTotal, total.NumericValue);
            }
        }

        /// <summary>
        /// The value of this kind of line that holds the named total.
        /// </summary>
        protected abstract BusinessItemLineValuePropertyTypeEnum GetTotalProperty(string name);

        /// <summary>
        /// Passes the change of this line's total on to the next level.
        /// </summary>
        protected abstract void EnqueueNext(BusinessItemLine model, ProcedureRequestMathEngine engine, string name, decimal? oldTotal, decimal? newTotal);
    }
}
