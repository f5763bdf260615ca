// Stand-in for the product's own code: an amendment of a PPI as the buyer dossier work area's amendments widget lists it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetAmendmentsByPPIQueryResultSetModel : Generated.GetAmendmentsByPPIQueryResultSetModelGenerated
    {
        public GetAmendmentsByPPIQueryResultSetModel()
        {
            ProcedureRequestUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ProcedureRequestUniqueIdentifier);
            ProfileDocUniqueName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ProfileDocUniqueName);
        }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureRequestUniqueIdentifier { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProfileDocUniqueName { get; set; }
    }
}
