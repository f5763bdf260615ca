// Stand-in for the product's marketplace entities: the math of an outline (a section, a question): its totals per lot and its lot.
using System.Linq;
using AlneDex.Entities.Marketplace.DataSheet;
using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.ProcurementProcedureProfile.Math.Common;

namespace AlneDex.Entities.Marketplace.Tendering.DocumentsMathEngine.ProcedureRequestEngine
{
    public class ProcedureRequestBIOSectionExecutionItem : ProcedureRequestExecutionItemBase
    {
        public void UpdateAggregatorCostPriceTotal(BusinessItemOutline model, ProcedureRequestMathEngine engine)
        {
            this.UpdateTotal(model, engine, ExecutionValueKeys.CostPriceTotal);
        }

        public void UpdateAggregatorCeilingPriceTotal(BusinessItemOutline model, ProcedureRequestMathEngine engine)
        {
            this.UpdateTotal(model, engine, ExecutionValueKeys.CeilingPriceTotal);
        }

        public void UpdateAggregatorSalesPriceTotal(BusinessItemOutline model, ProcedureRequestMathEngine engine)
        {
            this.UpdateTotal(model, engine, ExecutionValueKeys.SalesPriceTotal);
        }

        /// <summary>
        /// The outline's lot code has become its own (BIO_LotCode held the one before): its totals move to the new lot.
        /// </summary>
        public void UpdateTotalValues(BusinessItemOutline model, ProcedureRequestMathEngine engine)
        {
            CheckArguments(model, engine);
            string oldLotCode = this.OutlineLotCode;
            if (oldLotCode == model.LotCode)
            {
                return;
            }

            EnqueueOutlineLotMove(model, engine, oldLotCode, model.LotCode, model[IDataSheetHelper.AllLotsCode]);
        }

        /// <summary>
        /// The section goes to the lot in BIO_LotCode. From all lots, all its content goes to the new
        /// lot and no other lot keeps any; from a lot, what that lot held goes to the new one.
        /// </summary>
        public void LotCodeChanged(BusinessItemOutline model, ProcedureRequestMathEngine engine)
        {
            CheckArguments(model, engine);
            string oldLotCode = model.LotCode;
            string newLotCode = this.OutlineLotCode;
            if (oldLotCode == newLotCode)
            {
                return;
            }

            DataSheetTotalValues allLots = model[IDataSheetHelper.AllLotsCode];
            if (IDataSheetHelper.IsSpecificLot(oldLotCode))
            {
                DataSheetTotalValues oldLot = model[oldLotCode];
                if (oldLot != null)
                {
                    IDataSheetHelper.MoveTotalValues(model.TotalValues, oldLotCode, newLotCode, Copy(oldLot));
                }
            }
            else if (IDataSheetHelper.IsSpecificLot(newLotCode) && model.TotalValues != null)
            {
                foreach (DataSheetTotalValues lot in model.TotalValues.Where(t => IDataSheetHelper.IsSpecificLot(t.LotCode)))
                {
                    bool isNewLot = lot.LotCode == newLotCode && allLots != null;
                    lot.CostPriceTotal = isNewLot ? allLots.CostPriceTotal.GetValueOrDefault() : 0;
                    lot.CeilingPriceTotal = isNewLot ? allLots.CeilingPriceTotal.GetValueOrDefault() : 0;
                    lot.SalesPriceTotal = isNewLot ? allLots.SalesPriceTotal.GetValueOrDefault() : 0;
                }
            }

            model.LotCode = newLotCode;
            EnqueueOutlineLotMove(model, engine, oldLotCode, newLotCode, allLots);
        }

        /// <summary>
        /// A child moved from lot OLD_LotKey to lot NEW_LotKey with the totals in BIO_TotalValue.
        /// </summary>
        public void UpdateTotalValue(BusinessItemOutline model, ProcedureRequestMathEngine engine)
        {
            CheckArguments(model, engine);
            string oldLotCode = this.OldLotKey;
            string newLotCode = this.NewLotKey;
            if (oldLotCode == newLotCode)
            {
                return;
            }

            DataSheetTotalValues moved = this.GetValue<DataSheetTotalValues>(ExecutionValueKeys.OutlineTotalValue);
            IDataSheetHelper.MoveTotalValues(model.TotalValues, oldLotCode, newLotCode, moved);
            EnqueueOutlineLotMove(model, engine, oldLotCode, newLotCode, moved);
        }

        /// <summary>
        /// Adds a child's change of the named total to the outline's all-lots total and to the total of its lot.
        /// </summary>
        internal void UpdateTotal(BusinessItemOutline model, ProcedureRequestMathEngine engine, string name)
        {
            CheckArguments(model, engine);
            if (this.GetDelta(name) == 0)
            {
                return;
            }

            foreach (string lotCode in IDataSheetHelper.IsSpecificLot(model.LotCode) ? new[] { IDataSheetHelper.AllLotsCode, model.LotCode } : new[] { IDataSheetHelper.AllLotsCode })
            {
                DataSheetTotalValues totals = model[lotCode];
                if (totals != null)
                {
                    this.AddDelta(name, () => ReadTotal(totals, name), v => WriteTotal(totals, name, v));
                }
            }

            EnqueueOutlineTotalChange(model, engine, name, this.GetOldValue(name), this.GetNewValue(name));
        }

        private static DataSheetTotalValues Copy(DataSheetTotalValues totals)
        {
            return new DataSheetTotalValues
            {
                LotCode = totals.LotCode,
                CostPriceTotal = totals.CostPriceTotal,
                CeilingPriceTotal = totals.CeilingPriceTotal,
                SalesPriceTotal = totals.SalesPriceTotal
            };
        }
    }
}
