// Stand-in for the product's own code: the evaluation method of an evaluation configuration, as the screens' models name it; its members are the data contract's
// (EvaluationConfigMethodDataContract), in the same order, as the screens cast one to the other.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    public enum EvaluationConfigMethodEnum
    {
        BestValue,
        EvaluationRequest,
        Formula,
        Hierarchy,
        LowestValue,
        MSA,
        MultiCriteria,
        Price,
        Quadrants,
        Scale,
        Simple,
        SimpleWSM,
        TechnicalScore,
        USER_CRITERIA,
        VAOverall,
        Manual
    }
}
