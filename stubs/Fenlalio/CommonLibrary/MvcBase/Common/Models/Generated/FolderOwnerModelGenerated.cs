// Stand-in for the maker's framework: the generated base of FolderOwnerModel, the owner of a saved folder (the management screens read
// the owner through it): an owner model (a folder's Owner is a node of one) with its own owner type, a folder owner's.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class FolderOwnerModelGenerated : OwnerModel
    {
        protected FolderOwnerModelGenerated()
            : base(true)
        {
            OwnerType = new OwnerTypeDataContractValueNode();
            AddChildNode(OwnerType);
            OwnerCode = new StringValueNode();
            AddChildNode(OwnerCode);
            CreatedByUserCode = new StringValueNode();
            AddChildNode(CreatedByUserCode);
        }

        public new OwnerTypeDataContractValueNode OwnerType { get; set; }

        // The user's code (Me) or the company's code (Company).
        public StringValueNode OwnerCode { get; set; }

        public StringValueNode CreatedByUserCode { get; set; }
    }
}
