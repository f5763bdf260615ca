// Stand-in for the product's own code: the details an award's row holds from the award's header details (its requirement and
// supplier as dynamic entity fields, attribution, payment period, rent, reference value, extension, reference process and the
// three parts of its contract clauses), as part 024's contract notice view fills them.
namespace AlneDex.CommonBusiness.Mvc.ViewElements.AwardDetail
{
    using System;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MetaModels;

    [Serializable]
    public class AwardDetailHeaderModel
    {
        public DynamicEntityField ProcedureRequirement { get; set; }

        public DynamicEntityField Supplier { get; set; }

        public string AttributionType { get; set; }

        public int? ExpectedPaymentPeriod { get; set; }

        public decimal? ConcessionRent { get; set; }

        public decimal? MarketReferenceValue { get; set; }

        public bool? Extension { get; set; }

        public string ReferenceProcess { get; set; }

        public AwardDetailClauseField ContractClausesPart1 { get; set; } = new AwardDetailClauseField();

        public AwardDetailClauseField ContractClausesPart2 { get; set; } = new AwardDetailClauseField();

        public AwardDetailClauseField ContractClausesPart3 { get; set; } = new AwardDetailClauseField();
    }
}
