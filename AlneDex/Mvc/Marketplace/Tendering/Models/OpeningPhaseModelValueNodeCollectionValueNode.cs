// Stand-in for the product's own code: a node of the model tree holding a list of OpeningPhaseModel nodes.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class OpeningPhaseModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<OpeningPhaseModelValueNode, OpeningPhaseModel>
    {
    }
}
