// Stand-in for the maker's framework: the owner of a stored document (its Code and OwnerType, what owns it: see OwnerTypeValue); a saved
// folder's owner (FolderOwnerModel, the owner model that folders hold) is one, read under the folder's own OwnerType, OwnerCode and
// CreatedByUserCode.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class OwnerModel : MVCInstanceModelBase
    {
        public OwnerModel()
        {
            AddChildNode(Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(OwnerType = new OwnerTypeValueNode());
        }

        // A folder's owner holds its own nodes.
        protected OwnerModel(bool folderOwner)
        {
        }

        // The owner's code, as a document's owner (an award's, a request's unique identifier, a company's code).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code { get; set; }

        // What owns the document ("Award", "ProcedureRequest", "User" ...).
        public OwnerTypeValueNode OwnerType { get; set; }
    }
}
