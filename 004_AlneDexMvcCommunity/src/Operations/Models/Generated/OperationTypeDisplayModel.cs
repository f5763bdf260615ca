/*
 * Builds the tree-node model for the operation type display screen. Its constructor creates five
 * child value nodes for the operation type shown, markets, portals, the language list and the
 * selected language, registers each child with the node tree and attaches a validator. The model
 * counts as dirty when its base state or any of those five children is dirty. Three more abstract
 * bases wrap the model as a value node, a collection and a value-node collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
  /// <summary>Generated model class. To exted this class, inherit from AlneDex.Mvc.Community.Operations.Models.OperationTypeDisplayModel.</summary>
  [Serializable]
  public abstract class OperationTypeDisplayModelGenerated : MVCInstanceModelBase
  {
    #region Members

    // Init action.
    private OperationTypeDisplayInitActionEnum? _initAction = null;

    // Screens, which are available for the user to enter.
    private List<String> availableScreenCodes;

    // Current perspective.
    private OperationTypeDisplayPerspectiveEnum? _enumCurrentPerspective = null;

    // Properties.
    private OperationTypeModelValueNode _operationTypeToDisplay;
    private MarketModelValueNodeCollectionValueNode _markets;
    private PortalModelValueNodeCollectionValueNode _portals;
    private StringValueNodeCollection _multiLanguages;
    private StringValueNode _multiLanguageSelected;
    /// <summary>
    /// The step manager is not added as a child node and IsDirty does not check it. Its setter is
    /// public, unlike the value-node properties.
    /// </summary>
    private MVCStepManager _stepManager;

    #endregion Members

    #region Properties

    /// <summary>Current initialization action item.</summary>
    public OperationTypeDisplayInitActionEnum InitAction
    {
      // If the constructor got a null init action, the first read stores Index in the field, so
      // later reads return Index without the null check.
      get
      {
        if (_initAction == null)
        {
          _initAction = OperationTypeDisplayInitActionEnum.Index;
        }

        return _initAction.Value;
      }
      set
      {
        _initAction = value;
      }
    }

    /// <summary>Current perspective item.</summary>
    public OperationTypeDisplayPerspectiveEnum CurrentPerspective
    {
      // Unlike InitAction, a missing perspective is not stored: every read while the field is null
      // returns Default.
      get
      {
        if (_enumCurrentPerspective == null)
        {
          return OperationTypeDisplayPerspectiveEnum.Default;
        }

        return _enumCurrentPerspective.Value;
      }
      set
      {
        _enumCurrentPerspective = value;
      }
    }

    /// <summary>
    /// Created once in the constructor. The setter is protected, and a node assigned through it
    /// later is not added to the tree by this code.
    /// </summary>
    public virtual OperationTypeModelValueNode OperationTypeToDisplay
    {
      get
      {
        return _operationTypeToDisplay;
      }
      protected set
      {
        _operationTypeToDisplay = value;
      }
    }

    public virtual MarketModelValueNodeCollectionValueNode Markets
    {
      get
      {
        return _markets;
      }
      protected set
      {
        _markets = value;
      }
    }

    public virtual PortalModelValueNodeCollectionValueNode Portals
    {
      get
      {
        return _portals;
      }
      protected set
      {
        _portals = value;
      }
    }

    public virtual StringValueNodeCollection MultiLanguages
    {
      get
      {
        return _multiLanguages;
      }
      protected set
      {
        _multiLanguages = value;
      }
    }

    public virtual StringValueNode MultiLanguageSelected
    {
      get
      {
        return _multiLanguageSelected;
      }
      protected set
      {
        _multiLanguageSelected = value;
      }
    }

    /// <summary>
    /// Reference to a StepManager of the application.
    /// </summary>
    public virtual MVCStepManager StepManager
		{
			get
			{
        return _stepManager;
			}
			set
			{
        _stepManager = value;
			}
		}

    #endregion Properties

    #region Completeness logic

    /// <summary>
    /// This reads the backing fields, not the virtual properties, so an overridden getter does not
    /// change the result. Each field must be non-null, which the constructor ensures. The || chain
    /// stops at the first dirty part, so if base.IsDirty is true no child is checked.
    /// </summary>
    public override bool IsDirty
    {
      get
      {
        return base.IsDirty ||
          _operationTypeToDisplay.IsDirty ||
          _markets.IsDirty ||
          _portals.IsDirty ||
          _multiLanguages.IsDirty ||
          _multiLanguageSelected.IsDirty;
      }
    }

    #endregion Completeness logic

    #region Constructors

    /// <summary>
    /// Either argument may be null. A null initAction later reads as Index and a null
    /// initPerspective reads as Default.
    /// </summary>
    public OperationTypeDisplayModelGenerated(OperationTypeDisplayInitActionEnum? initAction, OperationTypeDisplayPerspectiveEnum? initPerspective)
    {
      _initAction = initAction;
      _enumCurrentPerspective = initPerspective;

      // Names this node in the tree and sets this instance as the identifier's owner.
      this.NodeId = new NodeIdentifier() { Name = "OperationTypeDisplayModel", Owner = this };

      // Children creation.
      OperationTypeToDisplay = new OperationTypeModelValueNode();
      // Each child is assigned through its property and then passed to AddChildNode, so the
      // property and the tree hold the same instance.
      AddChildNode(OperationTypeToDisplay);
      Markets = new MarketModelValueNodeCollectionValueNode();
      AddChildNode(Markets);
      Portals = new PortalModelValueNodeCollectionValueNode();
      AddChildNode(Portals);
      MultiLanguages = new StringValueNodeCollection();
      AddChildNode(MultiLanguages);
      MultiLanguageSelected = new StringValueNode();
      AddChildNode(MultiLanguageSelected);


      // Validator for this model.
      this.Validator = new OperationTypeDisplayModelValidator();
    }

    #endregion Constructors
  }

  #region OperationTypeDisplayModelValueNode

  /// <summary> Generated model value node class. To exted this class, inherit from AlneDex.Mvc.Community.Operations.Models.OperationTypeDisplayModelValueNode.</summary>
  [Serializable]
  public abstract class OperationTypeDisplayModelValueNodeGenerated : MVCModelValueNodeBase<OperationTypeDisplayModel>
  {
    /// <summary>
    /// The parameterless form passes nothing to the base; the other form hands the given model to
    /// the base constructor.
    /// </summary>
    public OperationTypeDisplayModelValueNodeGenerated() : base() { }
    public OperationTypeDisplayModelValueNodeGenerated(OperationTypeDisplayModel value) : base(value) { }
  }
  #endregion OperationTypeDisplayModelValueNode

  #region OperationTypeDisplayModelCollection

  /// <summary> Generated model collection class. To exted this class, inherit from AlneDex.Mvc.Community.Operations.Models.OperationTypeDisplayModelCollection.</summary>
  [Serializable]
  public abstract class OperationTypeDisplayModelCollectionGenerated : NodeBase<OperationTypeDisplayModel>
  {
    #region Constructors
    protected OperationTypeDisplayModelCollectionGenerated() : base() { }
    #endregion Constructors
  }
  #endregion OperationTypeDisplayModelCollection

  #region OperationTypeDisplayModelValueNodeCollectionValueNode

  /// <summary> Generated model value node collection class. To exted this class, inherit from AlneDex.Mvc.Community.Operations.Models.OperationTypeDisplayModelValueNodeCollectionValueNode.</summary>
  [Serializable]
  public abstract class OperationTypeDisplayModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<OperationTypeDisplayModelValueNode, OperationTypeDisplayModel>
  {
    #region Constructors
    /// <summary>
    /// Typed by both the value-node class and the model class it wraps. Only subclasses can call
    /// the protected constructor.
    /// </summary>
    protected OperationTypeDisplayModelValueNodeCollectionValueNodeGenerated() : base() { }
    #endregion Constructors
  }
  #endregion OperationTypeDisplayModelValueNodeCollectionValueNode
}
