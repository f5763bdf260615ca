using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.Common.Types;
using AlneDex.Mvc.Community.Operations.Models.Generated;

namespace AlneDex.Mvc.Community.Operations.Models
{
  /// <summary> Custom model class that extends the generated class from the GENERATED folder.</summary>
  [Serializable]
  public class OperationTypeDisplayModel : OperationTypeDisplayModelGenerated
  {
    #region Constructors
    /// <summary>
    /// All setup happens in the generated base; this constructor only forwards the init action and
    /// perspective, either of which may be null.
    /// </summary>
    public OperationTypeDisplayModel(OperationTypeDisplayInitActionEnum? initAction, OperationTypeDisplayPerspectiveEnum? initPerspective)
      : base(initAction, initPerspective)
    {
    }
    #endregion Constructors
  }
  #region OperationTypeDisplayModelValueNode

  /// <summary> Custom model value node class. This is a value node class for the OperationTypeDisplayModel. To exted this class, inherit from AlneDex.Mvc.Community.Operations.Models.OperationTypeDisplayModelValueNode.</summary>
  [Serializable]
  public class OperationTypeDisplayModelValueNode : OperationTypeDisplayModelValueNodeGenerated
  {
    /// <summary>
    /// The parameterless form leaves the node without a model; the other wraps the given one.
    /// </summary>
    public OperationTypeDisplayModelValueNode() : base() { }
    public OperationTypeDisplayModelValueNode(OperationTypeDisplayModel value) : base(value) { }
  }
  #endregion OperationTypeDisplayModelValueNode

  #region OperationTypeDisplayModelCollection

  /// <summary> Custom model collection class. To exted this class, inherit from AlneDex.Mvc.Community.Operations.Models.OperationTypeDisplayModelCollection.</summary>
  [Serializable]
  public class OperationTypeDisplayModelCollection : OperationTypeDisplayModelCollectionGenerated
  {
    #region Constructors
    /// <summary>
    /// Public so the collection can be created from outside, unlike the protected generated
    /// constructor.
    /// </summary>
    public OperationTypeDisplayModelCollection() : base() { }
    #endregion Constructors
  }
  #endregion OperationTypeDisplayModelCollection

  #region OperationTypeDisplayModelValueNodeCollectionValueNode

  /// <summary> Custom model value node collection class. To exted this class, inherit from AlneDex.Mvc.Community.Operations.Models.OperationTypeDisplayModelValueNodeCollectionValueNode.</summary>
  [Serializable]
  public class OperationTypeDisplayModelValueNodeCollectionValueNode : OperationTypeDisplayModelValueNodeCollectionValueNodeGenerated
  {
    #region Constructors
    /// <summary>
    /// Public so the collection can be created from outside, unlike the protected generated
    /// constructor.
    /// </summary>
    public OperationTypeDisplayModelValueNodeCollectionValueNode() : base() { }
    #endregion Constructors
  }
  #endregion OperationTypeDisplayModelValueNodeCollectionValueNode
}
