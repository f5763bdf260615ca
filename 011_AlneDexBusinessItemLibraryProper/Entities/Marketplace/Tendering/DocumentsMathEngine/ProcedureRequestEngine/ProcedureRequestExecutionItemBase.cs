// Stand-in for the product's marketplace entities: what the execution items of a procedure request share: argument checks and passing a change on to the next level.
using System;
using AlneDex.Entities.Marketplace.DataSheet;
using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.ProcurementProcedureProfile.Math;
using AlneDex.ProcurementProcedureProfile.Math.Common;

namespace AlneDex.Entities.Marketplace.Tendering.DocumentsMathEngine.ProcedureRequestEngine
{
    /// <summary>
    /// Shared by every execution item of the procedure request engine. It holds the argument
    /// checks, the delta step and the hand-off that sends a change one level up through the
    /// engine's queue.
    /// </summary>
    public abstract class ProcedureRequestExecutionItemBase : ExecutionItem
    {
        /// <summary>
        /// Throws ArgumentNullException with the parameter's name. The model is checked first, so
        /// with both null the model is reported.
        /// </summary>
        protected static void CheckArguments(object model, ProcedureRequestMathEngine engine)
        {
            if (model == null)
            {
                throw new ArgumentNullException(nameof(model));
            }

            if (engine == null)
            {
                throw new ArgumentNullException(nameof(engine));
            }
        }

        /// <summary>
        /// Adds what the named value grew by to the total; false when it did not change.
        /// </summary>
        protected bool AddDelta(string name, Func<decimal?> read, Action<decimal?> write)
        {
            // The delta comes from the change recorded on this item under the given name, for
            // example by AddChange before the update call.
            decimal delta = this.GetDelta(name);
            // A zero delta writes nothing and returns false. Callers then queue nothing, which
            // ends the cascade at this level.
            if (delta == 0)
            {
                return false;
            }

            // A missing current value counts as zero. A null total with a delta of 5 becomes 5,
            // and a total of 10 with a delta of -4 becomes 6.
            write(read().GetValueOrDefault() + delta);
            return true;
        }

        /// <summary>
        /// Passes a change of a line's total to its parent: its chapter, or the business item's total line.
        /// </summary>
        protected static void EnqueueLineTotalChange(BusinessItemLine line, ProcedureRequestMathEngine engine, string name, decimal? oldTotal, decimal? newTotal)
        {
            // The first function finds the parent. An empty ParentLine means a top-level line,
            // whose parent is the total line of the same collection; otherwise the parent is
            // looked up by identifier in that collection.
            engine.Enqueue(
                () => string.IsNullOrEmpty(line.ParentLine)
                    ? BusinessItemLineGenerated.Repository.GetTotalLine(line.BusinessItemLinesId)
                    : BusinessItemLineGenerated.Repository.GetByIdentifier(line.BusinessItemLinesId, line.ParentLine),
                parent =>
                {
                    // Only a Chapter parent gets the chapter item. Any other type, the total line
                    // included, gets the total item, whose values are the list's grand totals.
                    ProcedureRequestBilTotalsExecutionItemBase next = parent.ItemType == ItemLineTypeEnum.Chapter
                        ? (ProcedureRequestBilTotalsExecutionItemBase)new ProcedureRequestBilChapterExecutionItem()
                        : new ProcedureRequestBilTotalExecutionItem();
                    // The change must be recorded before UpdateTotal, because that call takes its
                    // delta from it.
                    next.AddChange(name, oldTotal, newTotal);
                    next.UpdateTotal(parent, engine, name);
                });
        }

        /// <summary>
        /// Passes a change of an outline's total to its parent section, or to its container for the outline's lot.
        /// </summary>
        protected static void EnqueueOutlineTotalChange(BusinessItemOutline outline, ProcedureRequestMathEngine engine, string name, decimal? oldTotal, decimal? newTotal)
        {
            // An outline with a parent section passes its change to that section.
            if (!string.IsNullOrEmpty(outline.ParentLine))
            {
                engine.Enqueue(
                    () => BusinessItemOutlineGenerated.Repository.GetByIdentifier(outline.BusinessItemOutlineContainerOutlinesId, outline.ParentLine),
                    parent =>
                    {
                        var next = new ProcedureRequestBIOSectionExecutionItem();
                        next.AddChange(name, oldTotal, newTotal);
                        next.UpdateTotal(parent, engine, name);
                    });
                // Returning here queues exactly one step, so the change never reaches the
                // container twice.
                return;
            }

            // A top-level outline passes its change straight to its container.
            engine.Enqueue(
                () => BusinessItemOutlineContainerGenerated.Repository.GetById(outline.BusinessItemOutlineContainerOutlinesId),
                container =>
                {
                    var next = new ProcedureRequestBIOCExecutionItem();
                    // An outline without a lot code is booked under AllLotsCode. The container's
                    // totals are kept per lot code, and the data item reads the lot from this
                    // value.
                    next.AddValue(ExecutionValueKeys.OutlineLotCode, string.IsNullOrEmpty(outline.LotCode) ? IDataSheetHelper.AllLotsCode : outline.LotCode);
                    next.AddChange(name, oldTotal, newTotal);
                    next.UpdateTotal(container, engine, name);
                });
        }

        /// <summary>
        /// Passes an outline's move from one lot to another, with the totals that move, to its parent section or its container.
        /// </summary>
        protected static void EnqueueOutlineLotMove(BusinessItemOutline outline, ProcedureRequestMathEngine engine, string oldLotCode, string newLotCode, DataSheetTotalValues moved)
        {
            // A lot move follows the same route as a total change: to the parent section when
            // there is one, otherwise to the container.
            if (!string.IsNullOrEmpty(outline.ParentLine))
            {
                engine.Enqueue(
                    () => BusinessItemOutlineGenerated.Repository.GetByIdentifier(outline.BusinessItemOutlineContainerOutlinesId, outline.ParentLine),
                    parent =>
                    {
                        var next = new ProcedureRequestBIOSectionExecutionItem();
                        next.AddChange(ExecutionValueKeys.LotKey, oldLotCode, newLotCode);
                        next.AddValue(ExecutionValueKeys.OutlineTotalValue, moved);
                        next.UpdateTotalValue(parent, engine);
                    });
                return;
            }

            engine.Enqueue(
                () => BusinessItemOutlineContainerGenerated.Repository.GetById(outline.BusinessItemOutlineContainerOutlinesId),
                container =>
                {
                    var next = new ProcedureRequestBIOCExecutionItem();
                    // The lot key goes in as a change so that the receiving item can read it back
                    // through OldLotKey and NewLotKey.
                    next.AddChange(ExecutionValueKeys.LotKey, oldLotCode, newLotCode);
                    next.AddValue(ExecutionValueKeys.OutlineTotalValues, moved);
                    next.UpdateTotalValues(container, engine);
                });
        }

        /// <summary>
        /// The lot being left, read from the item's values under OldPrefix joined to LotKey.
        /// </summary>
        protected string OldLotKey
        {
            get { return this.GetValue<string>(ExecutionValueKeys.OldPrefix + ExecutionValueKeys.LotKey); }
        }

        /// <summary>
        /// The lot being joined, read under NewPrefix joined to LotKey. When it equals OldLotKey,
        /// the receiving items skip the move.
        /// </summary>
        protected string NewLotKey
        {
            get { return this.GetValue<string>(ExecutionValueKeys.NewPrefix + ExecutionValueKeys.LotKey); }
        }

        /// <summary>
        /// The lot whose totals a change belongs to. It is set with AddValue, as in the container
        /// hand-off above.
        /// </summary>
        protected string OutlineLotCode
        {
            get { return this.GetValue<string>(ExecutionValueKeys.OutlineLotCode); }
        }

        /// <summary>
        /// The total value of the given name in a set of totals.
        /// </summary>
        protected static decimal? ReadTotal(DataSheetTotalValues totals, string name)
        {
            // The mapping matches GetTotalProperty in the totals items: any name other than cost
            // or ceiling reads the sales total.
            switch (name)
            {
                case ExecutionValueKeys.CostPriceTotal:
                    return totals.CostPriceTotal;
                case ExecutionValueKeys.CeilingPriceTotal:
                    return totals.CeilingPriceTotal;
                default:
                    return totals.SalesPriceTotal;
            }
        }

        /// <summary>
        /// Must stay in step with ReadTotal, because AddDelta reads through one and writes through
        /// the other. A mismatch would add the delta to a different total than the one read.
        /// </summary>
        protected static void WriteTotal(DataSheetTotalValues totals, string name, decimal? value)
        {
            switch (name)
            {
                case ExecutionValueKeys.CostPriceTotal:
                    totals.CostPriceTotal = value;
                    break;
                case ExecutionValueKeys.CeilingPriceTotal:
                    totals.CeilingPriceTotal = value;
                    break;
                default:
                    totals.SalesPriceTotal = value;
                    break;
            }
        }
    }
}
