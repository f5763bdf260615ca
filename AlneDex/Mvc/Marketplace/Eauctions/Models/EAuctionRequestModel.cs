// Stand-in for the product's own code: the e-auction request of a procedure, as part 024's contract notice view model holds it (its
// dialogs only make it anew, empty).
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EAuctionRequestModel : MVCEntityModelBase
    {
        public EAuctionRequestModel()
        {
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(EAuctionType = new EAuctionRequestTypeValueNode());
            AddChildNode(EAuctionVersion = new EAuctionRequestVersionValueNode());
        }

        // The request's identifier, and the type and version of the auction it asks for (the procedure edit's e-auction checks).
        public StringValueNode UniqueIdentifier { get; set; }

        public EAuctionRequestTypeValueNode EAuctionType { get; set; }

        public EAuctionRequestVersionValueNode EAuctionVersion { get; set; }
    }
}
