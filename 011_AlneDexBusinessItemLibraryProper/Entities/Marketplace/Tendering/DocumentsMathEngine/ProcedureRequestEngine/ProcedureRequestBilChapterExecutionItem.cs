// Stand-in for the product's marketplace entities: the math of a price list chapter, the sum of its lines.
using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.ProcurementProcedureProfile.Math.Common;

namespace AlneDex.Entities.Marketplace.Tendering.DocumentsMathEngine.ProcedureRequestEngine
{
    /// <summary>
    /// Price list chapter line. It sums the totals of the lines below it into its own chapter
    /// values and passes its own change upward.
    /// </summary>
    public class ProcedureRequestBilChapterExecutionItem : ProcedureRequestBilTotalsExecutionItemBase
    {
        /// <summary>
        /// The cost and ceiling names map to the chapter's own values. Any other name, including
        /// the sales price total, falls to ChapterSales.
        /// </summary>
        protected override BusinessItemLineValuePropertyTypeEnum GetTotalProperty(string name)
        {
            switch (name)
            {
                case ExecutionValueKeys.CostPriceTotal:
                    return BusinessItemLineValuePropertyTypeEnum.ChapterCost;
                case ExecutionValueKeys.CeilingPriceTotal:
                    return BusinessItemLineValuePropertyTypeEnum.ChapterCeiling;
                default:
                    return BusinessItemLineValuePropertyTypeEnum.ChapterSales;
            }
        }

        /// <summary>
        /// The chapter's change goes through the same step as a line's. Its parent is found from
        /// ParentLine, so a chapter inside a chapter feeds the outer one, and a top-level chapter
        /// feeds the total line.
        /// </summary>
        protected override void EnqueueNext(BusinessItemLine model, ProcedureRequestMathEngine engine, string name, decimal? oldTotal, decimal? newTotal)
        {
            EnqueueLineTotalChange(model, engine, name, oldTotal, newTotal);
        }
    }
}
