// Stand-in for the product's own code: a node of the model tree holding a DossierPhaseConfigurationModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DossierPhaseConfigurationModelValueNode : MVCModelValueNodeBase<DossierPhaseConfigurationModel>
    {
        public DossierPhaseConfigurationModelValueNode()
        {
        }

        public DossierPhaseConfigurationModelValueNode(DossierPhaseConfigurationModel value)
            : base(value)
        {
        }
    }
}
