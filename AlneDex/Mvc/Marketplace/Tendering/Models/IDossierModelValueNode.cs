// Stand-in for the product's own code: a node of the model tree holding a dossier (IDossierModel), as the workflow views of part 024
// hold the dossier they show.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class IDossierModelValueNode : MVCModelValueNodeBase<IDossierModel>
    {
        public IDossierModelValueNode()
        {
        }

        public IDossierModelValueNode(IDossierModel value)
            : base(value)
        {
        }
    }
}
