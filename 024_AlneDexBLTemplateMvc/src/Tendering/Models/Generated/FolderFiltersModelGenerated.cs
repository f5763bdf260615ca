using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	#region FolderFiltersModel
	
	/// <summary>
	///  Model with folders content that is used in mvc views for request side of bl template
	/// </summary>
	[Serializable]
	public abstract class FolderFiltersModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// InitAction falls back to Index when the constructor got null; the getter stores that
		/// fallback so it sticks after the first read.
		/// </summary>
		public FolderFiltersInitActionEnum InitAction 
		{
			get
			{
			    if (!_initAction.HasValue)
			    {
			        _initAction = FolderFiltersInitActionEnum.Index;
			    }
				return _initAction.Value;
			}
			set { this._initAction = value; }
		}
		
		private FolderFiltersInitActionEnum? _initAction;
	
		
		/// <summary>
		/// CurrentPerspective returns Default while the field is null but never stores it, so the
		/// field can remain null.
		/// </summary>
		public FolderFiltersPerspectiveEnum CurrentPerspective 
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					return FolderFiltersPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set { this._enumCurrentPerspective = value; }
		}

		private FolderFiltersPerspectiveEnum? _enumCurrentPerspective = null;

		/// <summary>
		/// A set of folders. Root folders are situated at first level and include all their children: subfolders!.<br/>Folders
		/// </summary>
		public virtual FolderModelValueNodeCollectionValueNode Folders 
		{ 
			get { return _folders; }
			protected set { _folders = value;}			
		}  
				
		/// <summary>
		/// Defines which of the parent children folders must be removed from the filtering when scoring is open<br/>Extra Folders
		/// </summary>
		public virtual FolderModelValueNodeCollectionValueNode ExtraFolders 
		{ 
			get { return _extraFolders; }
			protected set { _extraFolders = value;}			
		}  
				
		/// <summary>
		/// Defines the origin of the call made to this controller's method<br/>Origin
		/// </summary>
		public virtual OriginMvcValueNode OriginMvc 
		{ 
			get { return _originMvc; }
			protected set { _originMvc = value;}			
		}  
				
		/// <summary>
		/// Defines the folder where the procedures (research or tender) must be filtered from
		/// </summary>
		public virtual FolderModelValueNode SelectedFolder 
		{ 
			get { return _selectedFolder; }
			protected set { _selectedFolder = value;}			
		}  
				
		/// <summary>
		/// Defines the selected folder code to do persistence of selection<br/>Selected Folder Code
		/// </summary>
		public virtual StringValueNode SelectedFolderCode 
		{ 
			get { return _selectedFolderCode; }
			protected set { _selectedFolderCode = value;}			
		}  
				

		/// <summary>
		/// Gets whether the current node is changed or one of its child nodes has changed
		/// </summary>
		public override bool IsDirty
		{
			// IsDirty combines the base flag with every child created in the constructor. A child
			// added to the constructor but left out of this list would not mark the model dirty
			// when it changes.
			get { return 			base.IsDirty || 			this._folders.IsDirty || 			this._extraFolders.IsDirty || 			this._originMvc.IsDirty || 			this._selectedFolder.IsDirty || 			this._selectedFolderCode.IsDirty;
			}
		}

		private FolderModelValueNodeCollectionValueNode _folders; 					
		private FolderModelValueNodeCollectionValueNode _extraFolders; 					
		private OriginMvcValueNode _originMvc; 					
		private FolderModelValueNode _selectedFolder; 					
		private StringValueNode _selectedFolderCode; 					

		/// <summary>
		/// Constructs a new instance for the <see cref="FolderFiltersModel"/> class
		/// </summary>
		/// <remarks>
		/// The node can also be instantiated by calling one of the other constructors. 
		/// </remarks>
		public FolderFiltersModelGenerated(FolderFiltersInitActionEnum? initAction, FolderFiltersPerspectiveEnum? initPerspective) 
		{
		    // Nullable arguments are stored as given; the getters turn null into Index and
		    // Default.
		    this._initAction = initAction;
		    this._enumCurrentPerspective = initPerspective;
			// Every FolderFiltersModel gets the same node name, and the Owner back-reference links
			// the identifier to this instance.
			NodeIdentifier id = new NodeIdentifier();
			id.Name = "FolderFiltersModel";
			id.Owner = this;
			this.NodeId = id;
			// All five children are created and registered here, which keeps IsDirty from
			// dereferencing a null field. The order of the AddChildNode calls sets the order of
			// children in the tree.
			this.Folders = new FolderModelValueNodeCollectionValueNode();			
			this.AddChildNode(this.Folders);
			this.ExtraFolders = new FolderModelValueNodeCollectionValueNode();			
			this.AddChildNode(this.ExtraFolders);
			this.OriginMvc = new OriginMvcValueNode();			
			this.AddChildNode(this.OriginMvc);
			this.SelectedFolder = new FolderModelValueNode();			
			this.AddChildNode(this.SelectedFolder);
			this.SelectedFolderCode = new StringValueNode();			
			this.AddChildNode(this.SelectedFolderCode);
			// The validator is set after the child nodes so it always sees the full set of
			// children.
			this.Validator = new FolderFiltersModelValidator();
		}
	}
	#endregion
	
	#region FolderFiltersModelValidator
	
	/// <summary>
	/// Validation class used to validate instances of FolderFiltersModel and their sub-trees. 
	/// </summary>
	/// <seealso cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator{T}.OnValidate"/>
	[Serializable]
	public abstract class FolderFiltersModelValidatorGenerated : NodeValidator<FolderFiltersModel>
	{		
		/// <summary>
		/// Validates the specified node. Handle validation based on a tree path inside descendant of the current node
		/// </summary>
		/// <param name="node">The node to validate</param>
		/// <returns>true if the node is valid, false otherwise</returns>
		protected override bool OnValidate(FolderFiltersModel node)
		{
			// OnValidate performs no checks and always reports success.
			bool success = true;			
			return success;
		}
	}
	#endregion
	
	#region FolderFiltersModelValueNode
	
	/// <summary>
	/// Represent a generic structured set of value nodes that allows only get a element value by identifier. Description Lista FolderFiltersModel 
	/// </summary>
	[Serializable]
	public abstract class FolderFiltersModelValueNodeGenerated : MVCModelValueNodeBase<FolderFiltersModel>
	{
		/// <summary>
		/// Defines the tree node instances that will be instantiated for this type by its Factory.<br/>
		/// This must manually instantiate a default tree.
		/// </summary>
		/// <returns>A instance of the tree node</returns>
		public FolderFiltersModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// Defines the tree node instances that will be instantiated for this type by its Factory.<br/>
		/// This must manually instantiate a default tree.
		/// </summary>
		/// <returns>A instance of the tree node</returns>
		public FolderFiltersModelValueNodeGenerated(FolderFiltersModel value) : base(value)
		{
		}
	}
	#endregion
	
	#region FolderFiltersModelCollection
	
	/// <summary>
	/// Definition of a collection of value nodes that contains FolderFiltersModel value nodes. 
	/// </summary>
	[Serializable]
	public abstract class FolderFiltersModelCollectionGenerated : NodeBase<FolderFiltersModel>
	{
	
	}
	#endregion
	
	#region FolderFiltersModelValueNodeCollectionValueNode
	
	/// <summary>
	/// Definition of a collection of value nodes that contains FolderFiltersModelValueNode value nodes. 
	/// </summary>
	[Serializable]
	public abstract class FolderFiltersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<FolderFiltersModelValueNode, FolderFiltersModel> 
	{
	
	}
	#endregion
}
