// Stand-in for the maker's framework: a node of the model tree holding a list of location reference data entries.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class LocationRefDataModelValueNodeCollectionValueNode : PrimitiveValueNodeCollectionBase<LocationRefDataModelValueNode, LocationRefDataModel>
    {
    }
}
