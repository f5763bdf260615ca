// Stand-in for the maker's framework: a node of the model tree holding a list of category reference data entries.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class CategoryRefDataModelValueNodeCollectionValueNode : PrimitiveValueNodeCollectionBase<CategoryRefDataModelValueNode, CategoryRefDataModel>
    {
    }
}
