// Stand-in for the maker's framework: the owner of a saved folder: the user alone (Me) or the company.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class OwnerModel : MVCInstanceModelBase
    {
        public OwnerModel()
        {
            OwnerType = new OwnerTypeDataContractValueNode();
            AddChildNode(OwnerType);
            OwnerCode = new StringValueNode();
            AddChildNode(OwnerCode);
            CreatedByUserCode = new StringValueNode();
            AddChildNode(CreatedByUserCode);
        }

        public OwnerTypeDataContractValueNode OwnerType { get; set; }

        // The user's code (Me) or the company's code (Company).
        public StringValueNode OwnerCode { get; set; }

        public StringValueNode CreatedByUserCode { get; set; }
    }
}
