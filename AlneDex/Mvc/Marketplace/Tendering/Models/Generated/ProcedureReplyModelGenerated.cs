// Stand-in for the product's own generated code: the generated base of a supplier's reply to a procedure (part 024's supplier's
// opportunity dossier workspace reads its identifier and procedure profile instance through this base; a stored entity, with its id).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcedureReplyModelGenerated : MVCEntityModelBase
    {
        protected ProcedureReplyModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            PPI = new StringValueNode();
            AddChildNode(PPI);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        // The procedure profile instance the reply belongs to.
        public StringValueNode PPI { get; set; }
    }
}
