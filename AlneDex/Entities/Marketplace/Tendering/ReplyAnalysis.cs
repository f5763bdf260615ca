// Stand-in for the product's marketplace entities: the analysis of a reply for one lot, with its assessment.
namespace AlneDex.Entities.Marketplace.Tendering
{
    public class ReplyAnalysis
    {
        public static ReplyAnalysisRepository Repository { get; set; }

        public AssessmentStateEnum? AssessmentState { get; set; }
    }
}
