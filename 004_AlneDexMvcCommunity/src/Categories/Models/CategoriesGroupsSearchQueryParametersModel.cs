using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
using AlneDex.Mvc.Community.Categories.Models.Generated;

namespace AlneDex.Mvc.Community.Categories.Models
{
    /// <summary>
    /// Node for representation of CategoriesGroupsSearchQueryParametersModel
    /// </summary>
	[Serializable]	
    public partial class CategoriesGroupsSearchQueryParametersModel
        : CategoriesGroupsSearchQueryParametersModelGenerated
    {
        /// <summary>
        /// Empty on purpose; all children are already built by the generated base constructor
        /// before this body runs.
        /// </summary>
        public CategoriesGroupsSearchQueryParametersModel()
        {
        }       

    }
	
    /// <summary>
    /// Value node for representation of CategoriesGroupsSearchQueryParametersModel
    /// </summary>
    [Serializable]	
    public partial class CategoriesGroupsSearchQueryParametersModelValueNode :
        CategoriesGroupsSearchQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Create an instance of CategoriesGroupsSearchQueryParametersModel
        /// </summary>
        public CategoriesGroupsSearchQueryParametersModelValueNode() :
            base() { }

        /// <summary>
        /// Create an instance of CategoriesGroupsSearchQueryParametersModel with a value
        /// </summary>
        /// <param name="value">The model held by the node</param>
        public CategoriesGroupsSearchQueryParametersModelValueNode(CategoriesGroupsSearchQueryParametersModel value) :
            base(value) { }
    }
	
    /// <summary>
    /// Node collection for representation of CategoriesGroupsSearchQueryParametersModel
    /// </summary>
    [Serializable]	
    public partial class CategoriesGroupsSearchQueryParametersModelCollection :
        CategoriesGroupsSearchQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Create an instance of CategoriesGroupsSearchQueryParametersModelCollection
        /// </summary>
        public CategoriesGroupsSearchQueryParametersModelCollection() :
            base() { }
    }
	
    /// <summary>
    /// Value node collection for representation of CategoriesGroupsSearchQueryParametersModel
    /// </summary>
    [Serializable]	
    public partial class CategoriesGroupsSearchQueryParametersModelValueNodeCollectionValueNode :
        CategoriesGroupsSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Create an instance of CategoriesGroupsSearchQueryParametersModelValueNodeCollectionValueNode
        /// </summary>
        public CategoriesGroupsSearchQueryParametersModelValueNodeCollectionValueNode(){ }
    }
	
    /// <summary>
    /// Node's validation logic
    /// </summary>
    [Serializable]
    public partial class CategoriesGroupsSearchQueryParametersModelValidator:
        CategoriesGroupsSearchQueryParametersModelValidatorGenerated
    {
        /// <summary>
        /// A fresh validator is created for each parameters model by the generated constructor.
        /// </summary>
        public CategoriesGroupsSearchQueryParametersModelValidator() : base() { }           
    }
}
