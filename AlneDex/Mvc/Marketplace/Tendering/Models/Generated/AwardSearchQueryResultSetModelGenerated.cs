// Stand-in for the product's own generated code: an award found by the search (its unique identifier, the references of its buyer
// dossier and request, its state and the procedure profile instance), with the members its callers read (part 024's award management).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class AwardSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected AwardSearchQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            BuyerDossierReference = new StringValueNode();
            AddChildNode(BuyerDossierReference);
            RequestReference = new StringValueNode();
            AddChildNode(RequestReference);
            StateLabel = new StringValueNode();
            AddChildNode(StateLabel);
            BaseState = new AwardStateDataContractValueNode();
            AddChildNode(BaseState);
            PPI = new StringValueNode();
            AddChildNode(PPI);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode BuyerDossierReference { get; set; }

        public StringValueNode RequestReference { get; set; }

        public StringValueNode StateLabel { get; set; }

        public AwardStateDataContractValueNode BaseState { get; set; }

        public StringValueNode PPI { get; set; }

        // The names the award bulk action's grid (another version of the generated code) reads the references and the state under.
        public StringValueNode BuyerDossierUniqueIdentifier => BuyerDossierReference;

        public StringValueNode RequestUniqueIdentifier => RequestReference;

        public AwardStateDataContractValueNode State => BaseState;
    }
}
