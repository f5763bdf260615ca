// Stand-in for the product's own code: puts the assessments of a reply, as the init answer of part 024's ride display gives them,
// into their list.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // The assessments: a node per assessment added to the given list (a new one when none is given), each put into its model as
        // a single assessment is.
        public static NodeBase<ReplyAssessmentModelValueNode> Transform(NodeBase<ReplyAssessmentModelValueNode> models, CustomListDataContract<ReplyAssessmentDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<ReplyAssessmentModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (ReplyAssessmentDataContract dataContract in dataContracts)
                models.AddChildNode(new ReplyAssessmentModelValueNode(Transform(new ReplyAssessmentModel(), dataContract)));
            return models;
        }
    }
}
