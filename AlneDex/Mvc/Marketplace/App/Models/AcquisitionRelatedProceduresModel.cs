// Stand-in for the product's own code: an acquisition of an annual purchasing plan with the procedures related to it, as the
// screens' model holds it (part 024's related procedures screen picks the current acquisition's list from them).
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AcquisitionRelatedProceduresModel : MVCEntityModelBase
    {
        public AcquisitionRelatedProceduresModel()
        {
            AcquisitionUniqueIdentifier = new StringValueNode();
            AddChildNode(AcquisitionUniqueIdentifier);
            RelatedProcedures = new ProcedureRelatedToAcquisitionModelValueNodeCollectionValueNode();
            AddChildNode(RelatedProcedures);
        }

        public StringValueNode AcquisitionUniqueIdentifier { get; set; }

        public ProcedureRelatedToAcquisitionModelValueNodeCollectionValueNode RelatedProcedures { get; set; }
    }
}
