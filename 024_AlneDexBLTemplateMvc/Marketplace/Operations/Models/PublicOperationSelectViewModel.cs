// Plain stand-in for the product's own code: the model of the marketplace public operation selection dialog (in no part), which the
// procedure reply edit's ride opens and reads back: the codes of the operations chosen and the search results they come from (part
// 004's public operation search rows).
namespace AlneDex.Mvc.Marketplace.Operations.Models
{
    using System;
    using AlneDex.Mvc.Community.Operations.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class PublicOperationSelectViewModel : MVCInstanceModelBase
    {
        public PublicOperationSelectViewModel()
        {
            SelectedPublicOperation = new StringValueNodeCollection();
            AddChildNode(SelectedPublicOperation);
            PublicOperationsSearchResults = new SearchPublicOperationsQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(PublicOperationsSearchResults);
        }

        public StringValueNodeCollection SelectedPublicOperation { get; set; }

        public SearchPublicOperationsQueryResultSetModelValueNodeCollectionValueNode PublicOperationsSearchResults { get; set; }
    }
}
