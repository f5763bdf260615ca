// Stand-in for the product's own code: the generated base of a comparative analysis of a PPI as the buyer dossier work area's comparative maps widget lists it (part 024's work area reads it through this type).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetComparativeAnalysisByPPIQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected GetComparativeAnalysisByPPIQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Reference);
            StateLabel = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(StateLabel);
            InvalidatedByAmendment = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(InvalidatedByAmendment);
        }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Reference { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode StateLabel { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode InvalidatedByAmendment { get; set; }
    }
}
