// Stand-in for the product's marketplace entities: the math of a price list's total line, the sum of the whole list.
using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.ProcurementProcedureProfile.Math.Common;

namespace AlneDex.Entities.Marketplace.Tendering.DocumentsMathEngine.ProcedureRequestEngine
{
    public class ProcedureRequestBilTotalExecutionItem : ProcedureRequestBilTotalsExecutionItemBase
    {
        protected override BusinessItemLineValuePropertyTypeEnum GetTotalProperty(string name)
        {
            switch (name)
            {
                case ExecutionValueKeys.CostPriceTotal:
                    return BusinessItemLineValuePropertyTypeEnum.CostPriceTotal;
                case ExecutionValueKeys.CeilingPriceTotal:
                    return BusinessItemLineValuePropertyTypeEnum.CeilingPriceTotal;
                default:
                    return BusinessItemLineValuePropertyTypeEnum.SalesPriceTotal;
            }
        }

        /// <summary>
        /// The list's total is the total of its question, so the change goes on to the question's outline.
        /// </summary>
        protected override void EnqueueNext(BusinessItemLine model, ProcedureRequestMathEngine engine, string name, decimal? oldTotal, decimal? newTotal)
        {
            engine.Enqueue(
                () => BusinessItemOutlineGenerated.Repository.GetByBusinessItemId(model.BusinessItemTotalLineId),
                outline =>
                {
                    var next = new ProcedureRequestBIOSectionExecutionItem();
                    next.AddChange(name, oldTotal, newTotal);
                    next.UpdateTotal(outline, engine, name);
                });
        }
    }
}
