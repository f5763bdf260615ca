// Stand-in for the product's own code: a node of the model tree holding a DossierLanguageModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DossierLanguageModelValueNode : MVCModelValueNodeBase<DossierLanguageModel>
    {
        public DossierLanguageModelValueNode()
        {
        }

        public DossierLanguageModelValueNode(DossierLanguageModel value)
            : base(value)
        {
        }
    }
}
