using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	#region EvaluationSheetManagementModel

	/// <summary>
	/// Model and elements for mvc views used on web pages accessed by management on Q&E sessions and EVSH lists.
	/// </summary>
	[System.Serializable]
    
    public class EvaluationSheetManagementModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.EvaluationSheetManagementModelGenerated
	{
	    /// <summary>
	    /// The constructor passes both optional values straight to the base class. A null
	    /// initAction becomes Index and a null initPerspective reads as Default through the
	    /// inherited getters. The base constructor creates and registers every child node and sets
	    /// an EvaluationSheetManagementModelValidator as the validator, so a new instance already
	    /// has a full tree.
	    /// </summary>
	    public EvaluationSheetManagementModel(EvaluationSheetManagementInitActionEnum? initAction, EvaluationSheetManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}
	}
	#endregion
	
	#region EvaluationSheetManagementModelValueNode
	
	/// <summary>
	/// Represent a structured set of values, that allows only get element value by identifier. EvaluationSheetManagementModel 
	/// </summary>
	[System.Serializable]
	
	public class EvaluationSheetManagementModelValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.EvaluationSheetManagementModelValueNodeGenerated
	{	
		/// <summary>
		/// Defines the tree node instances that will be instantiated for this type by it's Factory.<br/>
		/// This must manually instantiate a default tree.
		/// </summary>
		/// <returns>A instance of the tree node</returns>
		public EvaluationSheetManagementModelValueNode()
		{
		}

		/// <summary>
		/// Defines the tree node instances that will be instantiated for this type by it's Factory.<br/>
		/// This must manually instantiate a default tree.
		/// </summary>
		/// <returns>A instance of the tree node</returns>
		public EvaluationSheetManagementModelValueNode(EvaluationSheetManagementModel value) : base(value)
		{

		}
	}
	#endregion
	
	#region EvaluationSheetManagementModelCollection
	
	/// <summary>
	/// Collection of value nodes that contains EvaluationSheetManagementModel value nodes. 
	/// </summary>
	[System.Serializable]
	
	public class EvaluationSheetManagementModelCollection : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.EvaluationSheetManagementModelCollectionGenerated
	{

	}
	#endregion
	
	#region EvaluationSheetManagementModelValueNodeCollectionValueNode
	
	/// <summary>
	/// Value node for a structured set of values, that allows only a get element value by identifier. EvaluationSheetManagementModel 
	/// </summary>
	[System.Serializable]
	
	public class EvaluationSheetManagementModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.EvaluationSheetManagementModelValueNodeCollectionValueNodeGenerated
	{

	}
	#endregion
	
	#region EvaluationSheetManagementModelValidator
	
	/// <summary>
	/// Validation class used to validate instances of EvaluationSheetManagementModel and their sub-trees. 
	/// </summary>
	/// <seealso cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator{T}.OnValidate"/>
	[System.Serializable]
	
	public class EvaluationSheetManagementModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.EvaluationSheetManagementModelValidatorGenerated
	{	
	}
	#endregion
}
