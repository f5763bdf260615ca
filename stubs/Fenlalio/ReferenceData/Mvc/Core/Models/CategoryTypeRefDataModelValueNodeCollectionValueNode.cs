// Stand-in for the maker's framework: a node of the model tree holding a list of category types of the reference data.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class CategoryTypeRefDataModelValueNodeCollectionValueNode : PrimitiveValueNodeCollectionBase<CategoryTypeRefDataModelValueNode, CategoryTypeRefDataModel>
    {
    }
}
