// Stand-in for the maker's framework: an owner of a document (the object it belongs to: an award, a request, a reply, a user ...),
// told apart from the owner of a saved folder (FolderOwnerModel): its type is the owning object's type name, as the screens write it.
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
            AddChildNode(OwnerType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
        }

        // The owner's code, as a document's owner (an award's, a request's unique identifier, a company's code).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code { get; set; }

        // The owning object's type ("Award", "ProcedureRequest", "ProcedureReply", "User" ...).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OwnerType { get; set; }
    }
}
