// Plain stand-in for the product's own code: the model of the marketplace public operation creation dialog (in no part), which the
// procedure reply edit's ride opens and reads back: the operation it saved (part 004's public operation, its name and code).
namespace AlneDex.Mvc.Marketplace.Operations.Models
{
    using System;
    using AlneDex.Mvc.Community.Operations.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class PublicOperationEditInMarketplaceModel : MVCInstanceModelBase
    {
        public PublicOperationEditInMarketplaceModel()
        {
            PublicOperationToSave = new PublicOperationModelValueNode();
            AddChildNode(PublicOperationToSave);
        }

        public PublicOperationModelValueNode PublicOperationToSave { get; set; }
    }
}
