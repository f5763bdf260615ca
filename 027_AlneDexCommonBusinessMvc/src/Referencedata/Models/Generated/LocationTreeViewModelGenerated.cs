/*
 * Defines the abstract model behind a location tree view. It holds an init action, a perspective
 * and nine value nodes that carry the tree's display and selection settings. It also declares
 * companion abstract types: a validator, a single-value wrapper and two collection bases. The
 * constructor stores the init action and perspective, names the node, creates each value node and
 * registers it as a child, then attaches a LocationTreeViewModelValidator. IsDirty combines the
 * base flag with each child node's flag, so it relies on the constructor having filled every field
 * first.
 */
#region USAGES

using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElementListConfigurationObjects;
using Fenlalio.CommonLibrary.MvcLib.Views;

using AlneDex.CommonBusiness.Mvc.Referencedata;
using AlneDex.CommonBusiness.Mvc.Referencedata.Views;
using AlneDex.CommonBusiness.Mvc.Referencedata.Models;

using AlneDex.CommonBusiness.Communication;
using AlneDex.CommonBusiness.Mvc.Referencedata.Enums;

#endregion

namespace AlneDex.CommonBusiness.Mvc.Referencedata.Models.Generated
{
	#region SERIALIZABLE SPECIFIC TREE NODE

	/// <summary>
	/// LocationTreeViewModel
	/// </summary>
	[Serializable]
	public abstract class LocationTreeViewModelGenerated : MVCInstanceModelBase
	{
		
				#region Fields
		
		/// <summary>
		/// Nullable so that a null passed to the constructor can be told apart from a chosen
		/// action; InitAction turns null into Index when it is first read.
		/// </summary>
		private LocationTreeViewInitActionEnum? _initAction;
		
		/// <summary>
		/// Created once in the constructor and registered there as children; the setters are
		/// protected, and assigning a new node through them changes only the field, since
		/// AddChildNode is not called again.
		/// </summary>
		private StringValueNode _locationNameToDisplay;
		private StringValueNode _locationRefDataCodeListToDisplay;
		/// <summary>
		/// SelectedLocations is the only collection node; every other node holds a single value.
		/// </summary>
		private StringValueNodeCollection _selectedLocations;
		private StringValueNode _extraCallBackArgument;
		private StringValueNode _hasMultiSelection;
		private BooleanValueNode _childrenAutoSelection;
		private Int32ValueNode _selectionLevel;
		private BooleanValueNode _canSelectParentLevels;
		private StringValueNode _rootCode;
		
		#endregion

		#region Properties

		public LocationTreeViewInitActionEnum InitAction
		{
			// Lazy default: on the first read with no value the field is set to Index and keeps
			// it, so later reads return Index even though no caller assigned it.
			get { if (!_initAction.HasValue) { _initAction = LocationTreeViewInitActionEnum.Index; } return _initAction.Value; }
			set { _initAction = value; }
		}

		
		public LocationTreeViewPerspectiveEnum CurrentPerspective
		{
			// Unlike InitAction, this getter does not write the default back; a null field keeps
			// reading as Default until a value is assigned.
			get { if (!_enumCurrentPerspective.HasValue) { return LocationTreeViewPerspectiveEnum.Default; } return _enumCurrentPerspective.Value; }
			set { _enumCurrentPerspective = value; }
		}

		#region Nodes

		/// <summary>
		/// The node properties are virtual, but IsDirty reads the backing fields directly, so a
		/// node returned only by an override is not included in the dirty check.
		/// </summary>
		public virtual StringValueNode LocationNameToDisplay
		{
			get { return _locationNameToDisplay; }
			protected set { _locationNameToDisplay = value; }
		}

		public virtual StringValueNode LocationRefDataCodeListToDisplay
		{
			get { return _locationRefDataCodeListToDisplay; }
			protected set { _locationRefDataCodeListToDisplay = value; }
		}

		public virtual StringValueNodeCollection SelectedLocations
		{
			get { return _selectedLocations; }
			protected set { _selectedLocations = value; }
		}

		public virtual StringValueNode ExtraCallBackArgument
		{
			get { return _extraCallBackArgument; }
			protected set { _extraCallBackArgument = value; }
		}

		public virtual StringValueNode HasMultiSelection
		{
			get { return _hasMultiSelection; }
			protected set { _hasMultiSelection = value; }
		}

		public virtual BooleanValueNode ChildrenAutoSelection
		{
			get { return _childrenAutoSelection; }
			protected set { _childrenAutoSelection = value; }
		}

		public virtual Int32ValueNode SelectionLevel
		{
			get { return _selectionLevel; }
			protected set { _selectionLevel = value; }
		}

		public virtual BooleanValueNode CanSelectParentLevels
		{
			get { return _canSelectParentLevels; }
			protected set { _canSelectParentLevels = value; }
		}

		public virtual StringValueNode RootCode
		{
			get { return _rootCode; }
			protected set { _rootCode = value; }
		}

		#endregion

		#endregion

        public override bool IsDirty
        {
            // True if the base reports a change or any of the nine child nodes does; for example,
            // editing only RootCode makes the whole model dirty. A null field would throw here, so
            // every node must exist before this is read.
            get { return base.IsDirty || _locationNameToDisplay.IsDirty || _locationRefDataCodeListToDisplay.IsDirty || _selectedLocations.IsDirty || _extraCallBackArgument.IsDirty || _hasMultiSelection.IsDirty || _childrenAutoSelection.IsDirty || _selectionLevel.IsDirty || _canSelectParentLevels.IsDirty || _rootCode.IsDirty; }
        }

		#region Custom Perspectives

		/// <summary>
		/// Backing field for CurrentPerspective, kept apart from the other fields; null means no
		/// perspective was given and reads as Default.
		/// </summary>
		private LocationTreeViewPerspectiveEnum? _enumCurrentPerspective = null;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new LocationTreeViewModel
		/// </summary>
		public LocationTreeViewModelGenerated(LocationTreeViewInitActionEnum? initAction , LocationTreeViewPerspectiveEnum? initPerspective)
		{
			// Either argument may be null; the InitAction and CurrentPerspective getters then
			// supply Index and Default.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			{
				// The identifier names this node LocationTreeViewModel and points back to this
				// instance as its owner.
				NodeIdentifier nodeId = new NodeIdentifier();
				nodeId.Name = "LocationTreeViewModel";
				nodeId.Owner = this;
				this.NodeId = nodeId;
			}

		    // Each node is assigned through its property and then passed to AddChildNode, in the
		    // same order as the fields are declared.
		    LocationNameToDisplay = new StringValueNode();
		    AddChildNode(LocationNameToDisplay);
		    LocationRefDataCodeListToDisplay = new StringValueNode();
		    AddChildNode(LocationRefDataCodeListToDisplay);
		    SelectedLocations = new StringValueNodeCollection();
		    AddChildNode(SelectedLocations);
		    ExtraCallBackArgument = new StringValueNode();
		    AddChildNode(ExtraCallBackArgument);
		    HasMultiSelection = new StringValueNode();
		    AddChildNode(HasMultiSelection);
		    ChildrenAutoSelection = new BooleanValueNode();
		    AddChildNode(ChildrenAutoSelection);
		    SelectionLevel = new Int32ValueNode();
		    AddChildNode(SelectionLevel);
		    CanSelectParentLevels = new BooleanValueNode();
		    AddChildNode(CanSelectParentLevels);
		    RootCode = new StringValueNode();
		    AddChildNode(RootCode);

		    ((INode)this).Validator = new LocationTreeViewModelValidator();
		}

		#endregion
	}
	
	#endregion
		

	#region SERIALIZABLE SPECIFIC TREE NODE VALIDATION RULES

	/// <summary>
	/// Validator base typed to LocationTreeViewModel; the constructor above attaches an instance of
	/// the derived LocationTreeViewModelValidator.
	/// </summary>
	[Serializable]
	public abstract class LocationTreeViewModelValidatorGenerated : NodeValidator<LocationTreeViewModel>
	{
        /// <summary>
        /// Holds no rules: isValid starts true and nothing changes it, so every node passes
        /// validation.
        /// </summary>
        protected override bool OnValidate(LocationTreeViewModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }

	#endregion

    #region SERIALIZABLE SPECIFIC TREE NODE VALUE TYPE

    /// <summary>
    /// Container for the LocationTreeViewModel of the LocationTreeViewModelValueNode type
    /// </summary>
    [Serializable]
    public abstract class LocationTreeViewModelValueNodeGenerated : MVCModelValueNodeBase<LocationTreeViewModel>
    {
        /// <summary>
        /// Initializes a new LocationTreeViewModelValueNodeGenerated
        /// </summary>
        public LocationTreeViewModelValueNodeGenerated() : base() { }
        /// <summary>
        /// Initializes a new LocationTreeViewModelValueNodeGenerated with an existing value
        /// </summary>
        /// <param name="value"></param>
        public LocationTreeViewModelValueNodeGenerated(LocationTreeViewModel value) : base(value) { }
    }

    #endregion

    #region SERIALIZABLE SPECIFIC TREE NODE VALUE TYPE COLLECTION

    /// <summary>
    /// Abstract collection base over NodeBase for the model type; it adds only a protected
    /// parameterless constructor.
    /// </summary>
    [Serializable]
    public abstract class LocationTreeViewModelCollectionGenerated : NodeBase<LocationTreeViewModel>
    {
        protected LocationTreeViewModelCollectionGenerated() : base() { }
    }

    #endregion

    #region COLLECTION OF SERIALIZABLE SPECIFIC TREE NODES

    /// <summary>
    /// Base class for collections of LocationTreeViewModelValueNode
    /// </summary>
    [Serializable]
    public abstract class LocationTreeViewModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<LocationTreeViewModelValueNode,LocationTreeViewModel>
    {
        /// <summary>
        /// Pairs the value-node wrapper type with the model type for collections of wrapped models;
        /// it adds only a protected parameterless constructor.
        /// </summary>
        protected LocationTreeViewModelValueNodeCollectionValueNodeGenerated() : base() { }
    }
	
	#endregion
}
