// Stand-in for the product's own code: a supplier's sales contract of a request, as the supplier's opportunity dossier workspace
// (part 024's OpportunityDossierWorkspaceSpecificAreaGrids) lists it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class SalesContractModel : MVCEntityModelBase
    {
        public SalesContractModel()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            ReplyUniqueIdentifier = new StringValueNode();
            AddChildNode(ReplyUniqueIdentifier);
            SendToBuyerDate = new DateTimeValueNode();
            AddChildNode(SendToBuyerDate);
            State = new StringValueNode();
            AddChildNode(State);
            BaseState = new SalesContractStateValueNode();
            AddChildNode(BaseState);
            ProfileDocUniqueName = new StringValueNode();
            AddChildNode(ProfileDocUniqueName);
            ContractValue = new DecimalValueNode();
            AddChildNode(ContractValue);
            SalesContractCurrencyCode = new StringValueNode();
            AddChildNode(SalesContractCurrencyCode);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        // The procedure reply the contract came from.
        public StringValueNode ReplyUniqueIdentifier { get; set; }

        // When the contract was sent to the buyer.
        public DateTimeValueNode SendToBuyerDate { get; set; }

        // The state's name (the screen turns it into its profile's sentence) and the base state.
        public StringValueNode State { get; set; }

        public SalesContractStateValueNode BaseState { get; set; }

        // The unique name of the contract's document in its procedure profile.
        public StringValueNode ProfileDocUniqueName { get; set; }

        public DecimalValueNode ContractValue { get; set; }

        public StringValueNode SalesContractCurrencyCode { get; set; }
    }
}
