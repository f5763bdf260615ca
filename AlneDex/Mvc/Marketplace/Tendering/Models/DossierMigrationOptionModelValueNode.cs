// Stand-in for the product's own code: a node of the model tree holding a DossierMigrationOptionModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DossierMigrationOptionModelValueNode : MVCModelValueNodeBase<DossierMigrationOptionModel>
    {
        public DossierMigrationOptionModelValueNode()
        {
        }

        public DossierMigrationOptionModelValueNode(DossierMigrationOptionModel value)
            : base(value)
        {
        }
    }
}
