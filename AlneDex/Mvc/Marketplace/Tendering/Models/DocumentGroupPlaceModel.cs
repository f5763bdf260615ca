// Stand-in for the product's own code: a place of a document group, as the screens' models hold it (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class DocumentGroupPlaceModel : MVCEntityModelBase
    {
        public DocumentGroupPlaceModel()
        {
            MainDocumentName = new StringValueNode();
            AddChildNode(MainDocumentName);
            PlaceReference1 = new StringValueNode();
            AddChildNode(PlaceReference1);
        }

        public StringValueNode MainDocumentName { get; set; }
        public StringValueNode PlaceReference1 { get; set; }

    }
}
