// Stand-in for the product's own code: the generated base of the marketplace award (part 024's award edit model; its notes and
// non-compliances dialog reads the award's state on it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public abstract class AwardModelGenerated : MVCModelBase
    {
        protected AwardModelGenerated()
        {
            BaseState = new AwardStateValueNode();
            AddChildNode(BaseState);
            UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(UniqueIdentifier);
            Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(Id);
            PPI = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(PPI);
            RequestUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(RequestUniqueIdentifier);
            SIIFIntegration = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModelValueNode();
            AddChildNode(SIIFIntegration);
            EvaluationSheetUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(EvaluationSheetUniqueIdentifier);
        }

        // The award's id (part 024's objection reply dialog binds a new decision to it).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id { get; set; }

        // The procedure's PPI and the request's unique identifier (the objection reply's submission carries them).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPI { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestUniqueIdentifier { get; set; }

        // The award's state (an open award takes notes and non-compliances on its qualification items).
        public AwardStateValueNode BaseState { get; set; }

        // The award's unique identifier (the owner code of the documents stored for it).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier { get; set; }

        // The award's SIIF integration (its items, which part 024's SIIF item edit checks an edited item against).
        public AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModelValueNode SIIFIntegration { get; set; }

        // The evaluation sheet the award was made from (part 024's comparative evaluation dialog shows the grid of its lot).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EvaluationSheetUniqueIdentifier { get; set; }
    }
}
