// Stand-in for the product's own code: the detail of a document group, as the screens' models hold it (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class DocumentGroupDetailModel : MVCEntityModelBase
    {
        public DocumentGroupDetailModel()
        {
            Places = new DocumentGroupPlaceModelValueNodeCollectionValueNode();
            AddChildNode(Places);
        }

        public DocumentGroupPlaceModelValueNodeCollectionValueNode Places { get; set; }
    }
}
