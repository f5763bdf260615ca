/*
 * Builds the tree-node model for the operation type edit screen. It has the same five child value
 * nodes, validator hookup and dirtiness rule as the display model, but defaults to the Create init
 * action. FillRequiredModelAttributes marks five fields of the edited operation type as required,
 * and only does so when that node holds a value. Three more abstract bases wrap the model as a
 * value node, a collection and a value-node collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
  /// <summary>Generated model class. To exted this class, inherit from AlneDex.Mvc.Community.Operations.Models.OperationTypeEditModel.</summary>
  [Serializable]
  public abstract class OperationTypeEditModelGenerated : MVCInstanceModelBase
  {
    #region Members

    // Init action.
    private OperationTypeEditInitActionEnum? _initAction = null;

    // Screens, which are available for the user to enter.
    private List<String> availableScreenCodes;

    // Current perspective.
    private OperationTypeEditPerspectiveEnum? _enumCurrentPerspective = null;

    // Properties.
    private OperationTypeModelValueNode _operationTypeToEdit;
    private MarketModelValueNodeCollectionValueNode _markets;
    private PortalModelValueNodeCollectionValueNode _portals;
    private StringValueNodeCollection _multiLanguages;
    private StringValueNode _multiLanguageSelected;
    /// <summary>
    /// The step manager is not a child node and IsDirty does not check it. Its setter is public.
    /// </summary>
    private MVCStepManager _stepManager;

    #endregion Members

    #region Properties

    /// <summary>Current initialization action item.</summary>
    public OperationTypeEditInitActionEnum InitAction
    {
      // If the constructor got a null init action, the first read stores Create in the field, and
      // later reads return it directly.
      get
      {
        if (_initAction == null)
        {
          _initAction = OperationTypeEditInitActionEnum.Create;
        }

        return _initAction.Value;
      }
      set
      {
        _initAction = value;
      }
    }

    /// <summary>Current perspective item.</summary>
    public OperationTypeEditPerspectiveEnum CurrentPerspective
    {
      // A missing perspective is never stored: each read while the field is null returns Default.
      get
      {
        if (_enumCurrentPerspective == null)
        {
          return OperationTypeEditPerspectiveEnum.Default;
        }

        return _enumCurrentPerspective.Value;
      }
      set
      {
        _enumCurrentPerspective = value;
      }
    }

    /// <summary>
    /// The operation type being edited, created in the constructor. FillRequiredModelAttributes
    /// reads its Value when HasValue is true. A node assigned later through the protected setter is
    /// not added to the tree by this code.
    /// </summary>
    public virtual OperationTypeModelValueNode OperationTypeToEdit
    {
      get
      {
        return _operationTypeToEdit;
      }
      protected set
      {
        _operationTypeToEdit = value;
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
    /// Reads the fields directly, so overriding a property getter does not affect it. The fields
    /// must be non-null, which the constructor ensures. The chain short-circuits at the first dirty
    /// part.
    /// </summary>
    public override bool IsDirty
    {
      get
      {
        return base.IsDirty ||
          _operationTypeToEdit.IsDirty ||
          _markets.IsDirty ||
          _portals.IsDirty ||
          _multiLanguages.IsDirty ||
          _multiLanguageSelected.IsDirty;
      }
    }

    #endregion Completeness logic

    #region Constructors

    /// <summary>
    /// Null arguments are allowed. A null initAction reads back as Create and a null
    /// initPerspective reads back as Default.
    /// </summary>
    public OperationTypeEditModelGenerated(OperationTypeEditInitActionEnum? initAction, OperationTypeEditPerspectiveEnum? initPerspective)
    {
      _initAction = initAction;
      _enumCurrentPerspective = initPerspective;

      // Gives the node the tree name OperationTypeEditModel and sets this instance as its owner.
      this.NodeId = new NodeIdentifier() { Name = "OperationTypeEditModel", Owner = this };

      // Children creation.
      OperationTypeToEdit = new OperationTypeModelValueNode();
      // Each child is created, stored in its property, and then registered, so the tree and the
      // property refer to the same node.
      AddChildNode(OperationTypeToEdit);
      Markets = new MarketModelValueNodeCollectionValueNode();
      AddChildNode(Markets);
      Portals = new PortalModelValueNodeCollectionValueNode();
      AddChildNode(Portals);
      MultiLanguages = new StringValueNodeCollection();
      AddChildNode(MultiLanguages);
      MultiLanguageSelected = new StringValueNode();
      AddChildNode(MultiLanguageSelected);


      // Validator for this model.
      this.Validator = new OperationTypeEditModelValidator();
    }

    #endregion Constructors

    #region Required attributes

    /// <summary>
    /// Marks Code, Name, Description, MarketsIds and PortalsIds of the edited operation type as
    /// required. Each one gets a DelegateValueWrapper whose delegate always returns true. Every
    /// assignment is guarded by its own HasValue check. When OperationTypeToEdit holds no value,
    /// none of the five is touched and any earlier settings stay as they were.
    /// </summary>
    public override void FillRequiredModelAttributes()
    {
      // Without this guard, reading Value on an empty node would be reached. The same check is
      // repeated before each of the four assignments below.
      if (this.OperationTypeToEdit.HasValue)
      {
        this.OperationTypeToEdit.Value.Code.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
      }
      if (this.OperationTypeToEdit.HasValue)
      {
        this.OperationTypeToEdit.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
      }
      if (this.OperationTypeToEdit.HasValue)
      {
        this.OperationTypeToEdit.Value.Description.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
      }
      if (this.OperationTypeToEdit.HasValue)
      {
        this.OperationTypeToEdit.Value.MarketsIds.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
      }
      if (this.OperationTypeToEdit.HasValue)
      {
        this.OperationTypeToEdit.Value.PortalsIds.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
      }
    }

    #endregion Required attributes
  }

  #region OperationTypeEditModelValueNode

  /// <summary> Generated model value node class. To exted this class, inherit from AlneDex.Mvc.Community.Operations.Models.OperationTypeEditModelValueNode.</summary>
  [Serializable]
  public abstract class OperationTypeEditModelValueNodeGenerated : MVCModelValueNodeBase<OperationTypeEditModel>
  {
    /// <summary>
    /// The parameterless form calls the base constructor with nothing; the other form passes the
    /// given edit model to it.
    /// </summary>
    public OperationTypeEditModelValueNodeGenerated() : base() { }
    public OperationTypeEditModelValueNodeGenerated(OperationTypeEditModel value) : base(value) { }
  }
  #endregion OperationTypeEditModelValueNode

  #region OperationTypeEditModelCollection

  /// <summary> Generated model collection class. To exted this class, inherit from AlneDex.Mvc.Community.Operations.Models.OperationTypeEditModelCollection.</summary>
  [Serializable]
  public abstract class OperationTypeEditModelCollectionGenerated : NodeBase<OperationTypeEditModel>
  {
    #region Constructors
    protected OperationTypeEditModelCollectionGenerated() : base() { }
    #endregion Constructors
  }
  #endregion OperationTypeEditModelCollection

  #region OperationTypeEditModelValueNodeCollectionValueNode

  /// <summary> Generated model value node collection class. To exted this class, inherit from AlneDex.Mvc.Community.Operations.Models.OperationTypeEditModelValueNodeCollectionValueNode.</summary>
  [Serializable]
  public abstract class OperationTypeEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<OperationTypeEditModelValueNode, OperationTypeEditModel>
  {
    #region Constructors
    /// <summary>
    /// The protected constructor leaves creation to the concrete value-node collection subclass.
    /// </summary>
    protected OperationTypeEditModelValueNodeCollectionValueNodeGenerated() : base() { }
    #endregion Constructors
  }
  #endregion OperationTypeEditModelValueNodeCollectionValueNode
}
