// Stand-in for the product's own code: a contract awarded to the supplier on a request, as the opportunity dossier work area's awards widget lists it (part 024): its document, state and creation date, and whether it came from a counter-proposal.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModel : MVCEntityModelBase
    {
        public GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModel()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            ProfileDocUniqueName = new StringValueNode();
            AddChildNode(ProfileDocUniqueName);
            State = new StringValueNode();
            AddChildNode(State);
            CreationDate = new DateTimeValueNode();
            AddChildNode(CreationDate);
            IsCounterProposal = new BooleanValueNode();
            AddChildNode(IsCounterProposal);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode ProfileDocUniqueName { get; set; }

        public StringValueNode State { get; set; }

        public DateTimeValueNode CreationDate { get; set; }

        public BooleanValueNode IsCounterProposal { get; set; }
    }
}
