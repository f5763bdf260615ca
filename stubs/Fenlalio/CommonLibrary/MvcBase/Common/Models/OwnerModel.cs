// Stand-in for the maker's framework: the owner of a saved folder: the user alone (Me) or the company.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;

    [Serializable]
    public class OwnerModel : FolderOwnerModel
    {
        public OwnerModel()
        {
            AddChildNode(Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
        }

        // The owner's code, as a document's owner (an award's, a request's unique identifier, a company's code).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code { get; set; }
    }
}
