// Stand-in for the product's own code: a procedure profile instance related to a request (part 024's supplier feedback preview shows the
// last message attached to it).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class RelatedPPIModel : MVCEntityModelBase
    {
        public RelatedPPIModel()
        {
            AddChildNode(LastAttachedMessage = new StringValueNode());
            AddChildNode(CompanyBusinessCard = new Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CompanyBusinessCardModelValueNode());
            AddChildNode(ConfirmedInterestInReplying = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(FirstViewerDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(FirstViewerUserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(LastViewerDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(LastViewerUserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(State = new RelatedPPIStateValueNode());
            AddChildNode(FirstViewerUserDisplayName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(LastViewerUserDisplayName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
        }

        public StringValueNode LastAttachedMessage { get; set; }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CompanyBusinessCardModelValueNode CompanyBusinessCard { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ConfirmedInterestInReplying { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode FirstViewerDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode FirstViewerUserCode { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode LastViewerDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LastViewerUserCode { get; set; }

        public RelatedPPIStateValueNode State { get; set; }

        // Members part 024's procedure edit reads, typed as it uses them.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode FirstViewerUserDisplayName { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LastViewerUserDisplayName { get; set; }
    }
}
