// Stand-in for the product's marketplace entities: the math of a question's outline when the question moves to another lot.
using AlneDex.Entities.Marketplace.DataSheet;
using AlneDex.Entities.Marketplace.TenderingSupport;

namespace AlneDex.Entities.Marketplace.Tendering.DocumentsMathEngine.ProcedureRequestEngine
{
    public class ProcedureRequestBIOQuestionExecutionItem : ProcedureRequestExecutionItemBase
    {
        /// <summary>
        /// The question goes to the lot in BIO_LotCode, and its totals with it.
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

            DataSheetTotalValues totals = model[oldLotCode];
            if (totals != null)
            {
                totals.LotCode = newLotCode;
            }

            model.LotCode = newLotCode;
            EnqueueOutlineLotMove(model, engine, oldLotCode, newLotCode, totals);
        }
    }
}
