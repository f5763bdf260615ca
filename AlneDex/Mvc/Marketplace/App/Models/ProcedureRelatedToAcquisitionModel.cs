// Stand-in for the product's own code: a procedure related to an acquisition of an annual purchasing plan, as the screens' model
// holds it (part 024's related procedures screen lists them).
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureRelatedToAcquisitionModel : MVCEntityModelBase
    {
        public ProcedureRelatedToAcquisitionModel()
        {
            BuyerDossierId = new Int64ValueNode();
            AddChildNode(BuyerDossierId);
            BuyerDossierReference = new StringValueNode();
            AddChildNode(BuyerDossierReference);
            BuyerDossierUniqueIdentifier = new StringValueNode();
            AddChildNode(BuyerDossierUniqueIdentifier);
            BuyerDossierCanceled = new BooleanValueNode();
            AddChildNode(BuyerDossierCanceled);
            CreatedInPAA = new BooleanValueNode();
            AddChildNode(CreatedInPAA);
        }

        public Int64ValueNode BuyerDossierId { get; set; }

        public StringValueNode BuyerDossierReference { get; set; }

        public StringValueNode BuyerDossierUniqueIdentifier { get; set; }

        public BooleanValueNode BuyerDossierCanceled { get; set; }

        // Whether the procedure was created from the plan (only such a link may be removed there).
        public BooleanValueNode CreatedInPAA { get; set; }
    }
}
