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
    /// Node for representation of CategoriesGroupsManagementModel
    /// </summary>
	[Serializable]	
    public partial class CategoriesGroupsManagementModel
        : CategoriesGroupsManagementModelGenerated
    {
        /// <summary>
        /// Passes both nullable arguments straight to the generated base, which creates all child
        /// nodes, so any extra setup here runs after the children already exist.
        /// </summary>
        public CategoriesGroupsManagementModel(CategoriesGroupsManagementInitActionEnum? initAction, CategoriesGroupsManagementPerspectiveEnum? initPerspective):base(initAction, initPerspective)
        {
        }       

    }
	
    /// <summary>
    /// Value node for representation of CategoriesGroupsManagementModel
    /// </summary>
    [Serializable]	
    public partial class CategoriesGroupsManagementModelValueNode :
        CategoriesGroupsManagementModelValueNodeGenerated
    {
        /// <summary>
        /// Create an instance of CategoriesGroupsManagementModel
        /// </summary>
        public CategoriesGroupsManagementModelValueNode() :
            base() { }

        /// <summary>
        /// Create an instance of CategoriesGroupsManagementModel with a value
        /// </summary>
        /// <param name="value">The model held by the node</param>
        public CategoriesGroupsManagementModelValueNode(CategoriesGroupsManagementModel value) :
            base(value) { }
    }
	
    /// <summary>
    /// Node collection for representation of CategoriesGroupsManagementModel
    /// </summary>
    [Serializable]	
    public partial class CategoriesGroupsManagementModelCollection :
        CategoriesGroupsManagementModelCollectionGenerated
    {
        /// <summary>
        /// Create an instance of CategoriesGroupsManagementModelCollection
        /// </summary>
        public CategoriesGroupsManagementModelCollection() :
            base() { }
    }
	
    /// <summary>
    /// Value node collection for representation of CategoriesGroupsManagementModel
    /// </summary>
    [Serializable]	
    public partial class CategoriesGroupsManagementModelValueNodeCollectionValueNode :
        CategoriesGroupsManagementModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Create an instance of CategoriesGroupsManagementModelValueNodeCollectionValueNode
        /// </summary>
        public CategoriesGroupsManagementModelValueNodeCollectionValueNode(){ }
    }
	
    /// <summary>
    /// Node's validation logic
    /// </summary>
    [Serializable]
    public partial class CategoriesGroupsManagementModelValidator:
        CategoriesGroupsManagementModelValidatorGenerated
    {
        /// <summary>
        /// The validator holds no state and is created anew by each model's constructor, so models
        /// never share a validator instance.
        /// </summary>
        public CategoriesGroupsManagementModelValidator() : base() { }           
    }
}
