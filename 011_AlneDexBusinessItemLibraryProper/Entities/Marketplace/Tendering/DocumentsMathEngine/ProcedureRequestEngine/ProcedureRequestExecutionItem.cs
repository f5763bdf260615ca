// Stand-in for the product's marketplace entities: the math of the procedure request: its lots' base prices and its own.
using System.Linq;
using AlneDex.Entities.Marketplace.DataSheet;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.ProcurementProcedureProfile.Math.Common;

namespace AlneDex.Entities.Marketplace.Tendering.DocumentsMathEngine.ProcedureRequestEngine
{
    public class ProcedureRequestExecutionItem : ProcedureRequestExecutionItemBase
    {
        /// <summary>
        /// A change of the ceiling price total of the lot in BIO_LotCode changes that lot's base
        /// price, when the lots' base prices come from the price list.
        /// </summary>
        public void UpdateLotBasePrice(ProcedureRequest model, ProcedureRequestMathEngine engine)
        {
            CheckArguments(model, engine);
            if (!LotBasePricesFromPriceList(model))
            {
                return;
            }

            Lot lot = FindLot(model, this.OutlineLotCode);
            if (lot == null)
            {
                return;
            }

            decimal? oldBasePrice = lot.BasePrice;
            if (this.AddDelta(ExecutionValueKeys.CeilingPriceTotal, () => lot.BasePrice, v => lot.BasePrice = v))
            {
                EnqueueBasePriceChange(model, engine, oldBasePrice, lot.BasePrice);
            }
        }

        /// <summary>
        /// An outline moved from lot OLD_LotKey to lot NEW_LotKey: its ceiling price total
        /// (BIO_TotalValues) leaves the old lot's base price and joins the new one's.
        /// </summary>
        public void UpdateTotalValues(ProcedureRequest model, ProcedureRequestMathEngine engine)
        {
            CheckArguments(model, engine);
            DataSheetTotalValues moved = this.GetValue<DataSheetTotalValues>(ExecutionValueKeys.OutlineTotalValues);
            if (!LotBasePricesFromPriceList(model) || this.OldLotKey == this.NewLotKey || moved == null)
            {
                return;
            }

            decimal ceiling = moved.CeilingPriceTotal.GetValueOrDefault();
            MoveBasePrice(model, engine, FindLot(model, this.OldLotKey), -ceiling);
            MoveBasePrice(model, engine, FindLot(model, this.NewLotKey), ceiling);
        }

        /// <summary>
        /// A lot's base price changed (OLD_LotBasePrice, NEW_LotBasePrice): the procedure's base price,
        /// the sum of its lots', changes with it when it is defined.
        /// </summary>
        public void UpdateBasePrice(ProcedureRequest model, ProcedureRequestMathEngine engine)
        {
            CheckArguments(model, engine);
            if (model.DefineLots && model.DefineBasePrice)
            {
                this.AddDelta(ExecutionValueKeys.LotBasePrice, () => model.BasePrice, v => model.BasePrice = v);
            }
        }

        private static bool LotBasePricesFromPriceList(ProcedureRequest model)
        {
            return model.DefineLots && model.DefineBasePrice && model.UsePriceListValues;
        }

        private static Lot FindLot(ProcedureRequest model, string lotCode)
        {
            return IDataSheetHelper.IsSpecificLot(lotCode) && model.Lots != null ? model.Lots.FirstOrDefault(l => l.Identifier == lotCode) : null;
        }

        private static void MoveBasePrice(ProcedureRequest model, ProcedureRequestMathEngine engine, Lot lot, decimal amount)
        {
            if (lot == null || amount == 0)
            {
                return;
            }

            decimal? oldBasePrice = lot.BasePrice;
            lot.BasePrice = oldBasePrice.GetValueOrDefault() + amount;
            EnqueueBasePriceChange(model, engine, oldBasePrice, lot.BasePrice);
        }

        private static void EnqueueBasePriceChange(ProcedureRequest model, ProcedureRequestMathEngine engine, decimal? oldBasePrice, decimal? newBasePrice)
        {
            engine.Enqueue(
                () => model,
                request =>
                {
                    var next = new ProcedureRequestExecutionItem();
                    next.AddChange(ExecutionValueKeys.LotBasePrice, oldBasePrice, newBasePrice);
                    next.UpdateBasePrice(request, engine);
                });
        }
    }
}
