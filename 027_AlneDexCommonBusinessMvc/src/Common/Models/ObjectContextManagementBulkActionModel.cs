using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.CommonBusiness.Mvc.Common;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Common.TreeModel.ValueNodes.Dtos;

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
	#region Model
    /// <summary>
    /// Object context management bulk action model
    /// </summary>
    [Serializable]
    public partial class ObjectContextManagementBulkActionModel : Generated.ObjectContextManagementBulkActionModelGenerated
    {
        #region Constructors
        /// <summary>
        /// This creator should always be used to create new model instances, it will ensure users specific overrides in hooks are called as well as any auto-generated initialization code
        /// </summary>
        /// <param name="initAction">Init action used to initialize this model</param>
        /// <param name="initPerspective">Init perspective used to initialize this model</param>
        public ObjectContextManagementBulkActionModel(System.Nullable<ObjectContextManagementBulkActionInitActionEnum> initAction, System.Nullable<ObjectContextManagementBulkActionPerspectiveEnum> initPerspective) : base(initAction, initPerspective)
        {
        }
        #endregion
    }
	#endregion

	#region Model value node
    /// <summary>
    /// Object context management bulk action model value node used to store this model in the model tree or derived tree
    /// </summary>
    [Serializable]
    public partial class ObjectContextManagementBulkActionModelValueNode : Generated.ObjectContextManagementBulkActionModelValueNodeGenerated
    {
    	#region Construction
        /// <summary>
        /// This parameterless constructor lets the framework create the node without a value, to be
        /// filled in afterwards.
        /// </summary>
        public ObjectContextManagementBulkActionModelValueNode() : base()
        {
        }
        
        /// <summary>
        /// Wraps an existing bulk action model so it can sit in the model tree as a value node.
        /// </summary>
        public ObjectContextManagementBulkActionModelValueNode(ObjectContextManagementBulkActionModel value) : base(value)
        {
        }
    	#endregion
    }
    #endregion

	#region Model collection
	/// <summary>
	/// Object context management bulk action model collection, which supports duplicate entries and this is a collection, which is neither node nor model
	/// </summary>
	[Serializable]
	public partial class ObjectContextManagementBulkActionModelCollection : Generated.ObjectContextManagementBulkActionModelCollectionGenerated
    {
    	#region Construction
    	/// <summary>
    	/// This collection is neither a node nor a model, and it accepts the same model more than
    	/// once.
    	/// </summary>
    	public ObjectContextManagementBulkActionModelCollection() : base()
        {
		}
    	#endregion
    }
    #endregion

	#region Model value node collection
    /// <summary>
    /// Object context management bulk action model value node collection value node used to store this model in the model tree or derived tree
    /// </summary>
    [Serializable]
    public partial class ObjectContextManagementBulkActionModelValueNodeCollectionValueNode : Generated.ObjectContextManagementBulkActionModelValueNodeCollectionValueNodeGenerated
    {
		#region Construction
        /// <summary>
        /// This parameterless constructor lets the framework create an empty collection node.
        /// </summary>
        public ObjectContextManagementBulkActionModelValueNodeCollectionValueNode() : base()
        {
		}
        #endregion
    }
    #endregion
    
    #region Model validator
    /// <summary>
    /// Object context management bulk action model validator
    /// </summary>
    [Serializable]
	public partial class ObjectContextManagementBulkActionModelValidator : Generated.ObjectContextManagementBulkActionModelValidatorGenerated
	{
    	#region Construction
    	/// <summary>
    	/// This validator is created in the generated model constructor, so every bulk action model
    	/// carries one from the start.
    	/// </summary>
    	public ObjectContextManagementBulkActionModelValidator() : base()
    	{
    	}
		#endregion
	}
	#endregion
}
