// Stand-in for the product's marketplace entities: the math of a procedure request's data sheet: its totals per lot, the ceiling price feeding the lots' base prices.
using AlneDex.Entities.Marketplace.DataSheet;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.ProcurementProcedureProfile.Math.Common;

namespace AlneDex.Entities.Marketplace.Tendering.DocumentsMathEngine.ProcedureRequestEngine
{
    public class ProcedureRequestDataExecutionItem : ProcedureRequestExecutionItemBase
    {
        public void UpdateAggregatorCostPriceTotal(RequestData model, ProcedureRequestMathEngine engine)
        {
            this.UpdateTotal(model, engine, ExecutionValueKeys.CostPriceTotal);
        }

        public void UpdateAggregatorCeilingPriceTotal(RequestData model, ProcedureRequestMathEngine engine)
        {
            this.UpdateTotal(model, engine, ExecutionValueKeys.CeilingPriceTotal);
        }

        public void UpdateAggregatorSalesPriceTotal(RequestData model, ProcedureRequestMathEngine engine)
        {
            this.UpdateTotal(model, engine, ExecutionValueKeys.SalesPriceTotal);
        }

        /// <summary>
        /// An outline moved from lot OLD_LotKey to lot NEW_LotKey with the totals in BIO_TotalValues.
        /// </summary>
        public void UpdateTotalValues(RequestData model, ProcedureRequestMathEngine engine)
        {
            CheckArguments(model, engine);
            string oldLotCode = this.OldLotKey;
            string newLotCode = this.NewLotKey;
            if (oldLotCode == newLotCode)
            {
                return;
            }

            DataSheetTotalValues moved = this.GetValue<DataSheetTotalValues>(ExecutionValueKeys.OutlineTotalValues);
            IDataSheetHelper.MoveTotalValues(model.TotalValues, oldLotCode, newLotCode, moved);
            engine.Enqueue(
                () => ProcedureRequestGenerated.Repository.GetById(model.ProcedureRequestDataId),
                request =>
                {
                    var next = new ProcedureRequestExecutionItem();
                    next.AddChange(ExecutionValueKeys.LotKey, oldLotCode, newLotCode);
                    next.AddValue(ExecutionValueKeys.OutlineTotalValues, moved);
                    next.UpdateTotalValues(request, engine);
                });
        }

        /// <summary>
        /// Adds a change of the named total to the totals of the lot in BIO_LotCode; a change of the
        /// ceiling price total goes on to that lot's base price.
        /// </summary>
        internal void UpdateTotal(RequestData model, ProcedureRequestMathEngine engine, string name)
        {
            CheckArguments(model, engine);
            string lotCode = this.OutlineLotCode;
            DataSheetTotalValues totals = IDataSheetHelper.GetTotalValues(model.TotalValues, lotCode);
            if (totals == null || !this.AddDelta(name, () => ReadTotal(totals, name), v => WriteTotal(totals, name, v)))
            {
                return;
            }

            if (name != ExecutionValueKeys.CeilingPriceTotal)
            {
                return;
            }

            decimal? oldValue = this.GetOldValue(name);
            decimal? newValue = this.GetNewValue(name);
            engine.Enqueue(
                () => ProcedureRequestGenerated.Repository.GetById(model.ProcedureRequestDataId),
                request =>
                {
                    var next = new ProcedureRequestExecutionItem();
                    next.AddValue(ExecutionValueKeys.OutlineLotCode, lotCode);
                    next.AddChange(name, oldValue, newValue);
                    next.UpdateLotBasePrice(request, engine);
                });
        }
    }
}
