// Stand-in for the maker's framework: a node of the model tree holding a category type of the reference data (CategoryTypeRefDataModel).
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class CategoryTypeRefDataModelValueNode : ValueNodeBase<CategoryTypeRefDataModel, INode>
    {
        public CategoryTypeRefDataModelValueNode()
        {
        }

        public CategoryTypeRefDataModelValueNode(CategoryTypeRefDataModel value)
            : base(value)
        {
        }
    }
}
