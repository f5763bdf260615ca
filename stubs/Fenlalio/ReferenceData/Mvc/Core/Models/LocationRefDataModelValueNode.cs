// Stand-in for the maker's framework: a node holding one entry of the location reference data (a row of a location auto-complete).
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class LocationRefDataModelValueNode : MVCModelValueNodeBase<LocationRefDataModel>
// Stand-in for the maker's framework: a node of the model tree holding a location of the reference data (LocationRefDataModel).
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class LocationRefDataModelValueNode : ValueNodeBase<LocationRefDataModel, INode>
    {
        public LocationRefDataModelValueNode()
        {
        }

        public LocationRefDataModelValueNode(LocationRefDataModel value)
            : base(value)
        {
        }
    }
}
