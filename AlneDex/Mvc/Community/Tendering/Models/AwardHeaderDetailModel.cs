// Stand-in for the product's own code: the header details of an award (its requirement, supplier, attribution, payment period,
// rent, reference value, extension, reference procedure, the procedure's state and the three parts of its execution clauses), as
// part 024's contract notice view copies them into an award's row of its details.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.EntitiesBase.Enumerations;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AwardHeaderDetailModel
    {
        public AwardHeaderDetailReference ProcedureRequirement { get; set; }

        public StringValueNode Supplier { get; set; }

        public string AttributionType { get; set; }

        public int? ExpectedPaymentPeriod { get; set; }

        public decimal? ConcessionRent { get; set; }

        public decimal? MarketReferenceValue { get; set; }

        public bool? Extension { get; set; }

        public string ReferenceProcedure { get; set; }

        public ProcedureStateDataContract? ProcedureState { get; set; }

        public AwardDetailClauseField ExecutionClauses_Part1 { get; set; }

        public AwardDetailClauseField ExecutionClauses_Part2 { get; set; }

        public AwardDetailClauseField ExecutionClauses_Part3 { get; set; }
    }
}
