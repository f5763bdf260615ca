using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	#region FolderFiltersModel

	/// <summary>
	/// Model and elements for mvc views used on web pages accessed by request side (requester).
	/// </summary>
	[System.Serializable]
    
    public class FolderFiltersModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.FolderFiltersModelGenerated
	{
	    /// <summary>
	    /// Both arguments go unchanged to the base constructor, which builds the Folders,
	    /// ExtraFolders, OriginMvc, SelectedFolder and SelectedFolderCode children and the
	    /// validator. Passing null for initAction gives Index on first read, and passing null for
	    /// initPerspective gives Default on every read until a value is set.
	    /// </summary>
	    public FolderFiltersModel(FolderFiltersInitActionEnum? initAction, FolderFiltersPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}
	}
	#endregion
	
	#region FolderFiltersModelValueNode
	
	/// <summary>
	/// Represent a structured set of values, that allows only get element value by identifier. FolderFiltersModel 
	/// </summary>
	[System.Serializable]
	
	public class FolderFiltersModelValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.FolderFiltersModelValueNodeGenerated
	{	
		/// <summary>
		/// Defines the tree node instances that will be instantiated for this type by it's Factory.<br/>
		/// This must manually instantiate a default tree.
		/// </summary>
		/// <returns>A instance of the tree node</returns>
		public FolderFiltersModelValueNode()
		{
		}

		/// <summary>
		/// Defines the tree node instances that will be instantiated for this type by it's Factory.<br/>
		/// This must manually instantiate a default tree.
		/// </summary>
		/// <returns>A instance of the tree node</returns>
		public FolderFiltersModelValueNode(FolderFiltersModel value) : base(value)
		{

		}
	}
	#endregion
	
	#region FolderFiltersModelCollection
	
	/// <summary>
	/// Collection of value nodes that contains FolderFiltersModel value nodes. 
	/// </summary>
	[System.Serializable]
	
	public class FolderFiltersModelCollection : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.FolderFiltersModelCollectionGenerated
	{

	}
	#endregion
	
	#region FolderFiltersModelValueNodeCollectionValueNode
	
	/// <summary>
	/// Value node for a structured set of values, that allows only a get element value by identifier. FolderFiltersModel 
	/// </summary>
	[System.Serializable]
	
	public class FolderFiltersModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.FolderFiltersModelValueNodeCollectionValueNodeGenerated
	{

	}
	#endregion
	
	#region FolderFiltersModelValidator
	
	/// <summary>
	/// Validation class used to validate instances of FolderFiltersModel and their sub-trees. 
	/// </summary>
	/// <seealso cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator{T}.OnValidate"/>
	[System.Serializable]
	
	public class FolderFiltersModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.FolderFiltersModelValidatorGenerated
	{	
	}
	#endregion
}
