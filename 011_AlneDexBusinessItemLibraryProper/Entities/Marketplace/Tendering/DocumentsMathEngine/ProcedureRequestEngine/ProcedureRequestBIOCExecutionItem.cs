// Stand-in for the product's marketplace entities: the math of the container of outlines: its totals per lot.
using AlneDex.Entities.Marketplace.DataSheet;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.ProcurementProcedureProfile.Math.Common;

namespace AlneDex.Entities.Marketplace.Tendering.DocumentsMathEngine.ProcedureRequestEngine
{
    public class ProcedureRequestBIOCExecutionItem : ProcedureRequestExecutionItemBase
    {
        /// <summary>
        /// Each of the three aggregator methods passes UpdateTotal the key of one total. That key
        /// names which total of the lot changes, both here and in the request data the change is
        /// passed on to.
        /// </summary>
        public void UpdateAggregatorCostPriceTotal(BusinessItemOutlineContainer model, ProcedureRequestMathEngine engine)
        {
            this.UpdateTotal(model, engine, ExecutionValueKeys.CostPriceTotal);
        }

        public void UpdateAggregatorCeilingPriceTotal(BusinessItemOutlineContainer model, ProcedureRequestMathEngine engine)
        {
            this.UpdateTotal(model, engine, ExecutionValueKeys.CeilingPriceTotal);
        }

        public void UpdateAggregatorSalesPriceTotal(BusinessItemOutlineContainer model, ProcedureRequestMathEngine engine)
        {
            this.UpdateTotal(model, engine, ExecutionValueKeys.SalesPriceTotal);
        }

        /// <summary>
        /// An outline moved from lot OLD_LotKey to lot NEW_LotKey with the totals in BIO_TotalValues.
        /// </summary>
        public void UpdateTotalValues(BusinessItemOutlineContainer model, ProcedureRequestMathEngine engine)
        {
            CheckArguments(model, engine);
            string oldLotCode = this.OldLotKey;
            string newLotCode = this.NewLotKey;
            // When the outline stays in the same lot (for example old and new both L1), no totals
            // change and nothing is queued for the request data.
            if (oldLotCode == newLotCode)
            {
                return;
            }

            // The moved outline's totals come from this item's values. They go to MoveTotalValues
            // with both lot codes, so the container's per-lot totals follow the outline.
            DataSheetTotalValues moved = this.GetValue<DataSheetTotalValues>(ExecutionValueKeys.OutlineTotalValues);
            IDataSheetHelper.MoveTotalValues(model.TotalValues, oldLotCode, newLotCode, moved);
            // When the engine runs the queued step, it loads the request data by the container's
            // RequestDataDataSheetDivisionsId. The request data then gets a new item carrying the
            // same lot change and moved totals, so the move carries on up to the request's totals.
            engine.Enqueue(
                () => RequestDataGenerated.Repository.GetById(model.RequestDataDataSheetDivisionsId),
                requestData =>
                {
                    var next = new ProcedureRequestDataExecutionItem();
                    next.AddChange(ExecutionValueKeys.LotKey, oldLotCode, newLotCode);
                    next.AddValue(ExecutionValueKeys.OutlineTotalValues, moved);
                    next.UpdateTotalValues(requestData, engine);
                });
        }

        /// <summary>
        /// Adds an outline's change of the named total to the container's total for the outline's lot (BIO_LotCode).
        /// </summary>
        internal void UpdateTotal(BusinessItemOutlineContainer model, ProcedureRequestMathEngine engine, string name)
        {
            CheckArguments(model, engine);
            string lotCode = this.OutlineLotCode;
            // Indexing by lot code finds the container's totals for the outline's lot. When there
            // are none, or AddDelta returns false, the change stops here and nothing is queued.
            DataSheetTotalValues totals = model[lotCode];
            if (totals == null || !this.AddDelta(name, () => ReadTotal(totals, name), v => WriteTotal(totals, name, v)))
            {
                return;
            }

            // The old and new values are read now and captured. The queued request data item then
            // adds the same change, under the same lot code, to its own total.
            decimal? oldValue = this.GetOldValue(name);
            decimal? newValue = this.GetNewValue(name);
            engine.Enqueue(
                () => RequestDataGenerated.Repository.GetById(model.RequestDataDataSheetDivisionsId),
                requestData =>
                {
                    var next = new ProcedureRequestDataExecutionItem();
                    next.AddValue(ExecutionValueKeys.OutlineLotCode, lotCode);
                    next.AddChange(name, oldValue, newValue);
                    next.UpdateTotal(requestData, engine, name);
                });
        }
    }
}
