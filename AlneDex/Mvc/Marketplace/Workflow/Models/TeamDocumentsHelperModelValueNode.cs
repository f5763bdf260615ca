// Stand-in for the product's own code: a node of the model tree holding a TeamDocumentsHelperModel.
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class TeamDocumentsHelperModelValueNode : MVCModelValueNodeBase<TeamDocumentsHelperModel>
    {
        public TeamDocumentsHelperModelValueNode()
        {
        }

        public TeamDocumentsHelperModelValueNode(TeamDocumentsHelperModel value)
            : base(value)
        {
        }
    }
}
