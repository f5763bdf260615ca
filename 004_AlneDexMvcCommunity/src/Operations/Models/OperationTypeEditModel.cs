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
  public class OperationTypeEditModel : OperationTypeEditModelGenerated
  {
    #region Constructors
    /// <summary>
    /// All setup happens in the generated base; this constructor only forwards the init action and
    /// perspective, either of which may be null.
    /// </summary>
    public OperationTypeEditModel(OperationTypeEditInitActionEnum? initAction, OperationTypeEditPerspectiveEnum? initPerspective)
      : base(initAction, initPerspective)
    {
    }
    #endregion Constructors
  }
  #region OperationTypeEditModelValueNode

  /// <summary> Custom model value node class. This is a value node class for the OperationTypeEditModel. To exted this class, inherit from AlneDex.Mvc.Community.Operations.Models.OperationTypeEditModelValueNode.</summary>
  [Serializable]
  public class OperationTypeEditModelValueNode : OperationTypeEditModelValueNodeGenerated
  {
    /// <summary>
    /// The parameterless form leaves the node without a model; the other wraps the given one.
    /// </summary>
    public OperationTypeEditModelValueNode() : base() { }
    public OperationTypeEditModelValueNode(OperationTypeEditModel value) : base(value) { }
  }
  #endregion OperationTypeEditModelValueNode

  #region OperationTypeEditModelCollection

  /// <summary> Custom model collection class. To exted this class, inherit from AlneDex.Mvc.Community.Operations.Models.OperationTypeEditModelCollection.</summary>
  [Serializable]
  public class OperationTypeEditModelCollection : OperationTypeEditModelCollectionGenerated
  {
    #region Constructors
    /// <summary>
    /// Public so the collection can be created from outside, unlike the protected generated
    /// constructor.
    /// </summary>
    public OperationTypeEditModelCollection() : base() { }
    #endregion Constructors
  }
  #endregion OperationTypeEditModelCollection

  #region OperationTypeEditModelValueNodeCollectionValueNode

  /// <summary> Custom model value node collection class. To exted this class, inherit from AlneDex.Mvc.Community.Operations.Models.OperationTypeEditModelValueNodeCollectionValueNode.</summary>
  [Serializable]
  public class OperationTypeEditModelValueNodeCollectionValueNode : OperationTypeEditModelValueNodeCollectionValueNodeGenerated
  {
    #region Constructors
    /// <summary>
    /// Public so the collection can be created from outside, unlike the protected generated
    /// constructor.
    /// </summary>
    public OperationTypeEditModelValueNodeCollectionValueNode() : base() { }
    #endregion Constructors
  }
  #endregion OperationTypeEditModelValueNodeCollectionValueNode
}
