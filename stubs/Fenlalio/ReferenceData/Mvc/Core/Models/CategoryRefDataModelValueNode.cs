// Stand-in for the maker's framework: a node of the model tree holding a category of the reference data (CategoryRefDataModel).
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class CategoryRefDataModelValueNode : ValueNodeBase<CategoryRefDataModel, INode>
    {
        public CategoryRefDataModelValueNode()
        {
        }

        public CategoryRefDataModelValueNode(CategoryRefDataModel value)
            : base(value)
        {
        }
    }
}
