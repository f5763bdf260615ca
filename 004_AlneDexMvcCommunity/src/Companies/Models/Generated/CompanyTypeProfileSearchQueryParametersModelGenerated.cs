/*
 * Holds the search filters for company type profiles as a tree of value nodes. The filters are
 * three strings, a state, a boolean flag, two Int64 values and the sort order. The constructor
 * creates each node, registers it as a child and then attaches the validator. IsDirty combines the
 * base flag with each node's own flag. Callers read and change the filters through the node
 * properties; the nodes themselves can be swapped only by this class or a subclass.
 */
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
  //Do not modify! This code should never be edited manually since it is regenerated!
[Serializable]
public abstract class CompanyTypeProfileSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase
{
  /// <summary>
  /// Each backing field is set by the constructor before anything can read it, so IsDirty and the
  /// getters never see it unset on a freshly built model.
  /// </summary>
  private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _reference;
  private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
  private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
  private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _state;
  private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _excludeObjectsWithReferences;
  private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
  private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
  private AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileSearchOrderParamValueNode _orderParam;
  public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Reference { get { return _reference; } protected set { _reference = value; } }

  public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name { get { return _name; } protected set { _name = value; } }

  public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description { get { return _description; } protected set { _description = value; } }

  public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode State { get { return _state; } protected set { _state = value; } }

  public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ExcludeObjectsWithReferences { get { return _excludeObjectsWithReferences; } protected set { _excludeObjectsWithReferences = value; } }

  public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx { get { return _startIdx; } protected set { _startIdx = value; } }

  public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx { get { return _endIdx; } protected set { _endIdx = value; } }

  /// <summary>
  /// The order node is the enum wrapper whose == and != accept a member name as a string.
  /// </summary>
  public virtual AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileSearchOrderParamValueNode OrderParam { get { return _orderParam; } protected set { _orderParam = value; } }

  public override bool IsDirty
  {
    get
    {
      // The check short-circuits at the first dirty flag, starting with the base. It reads the
      // backing fields directly, so a node replaced through a protected setter is the one checked,
      // whether or not it was added as a child. For example, if only EndIdx changed, every check
      // up to and including _endIdx runs and _orderParam is not read.
      return base.IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_reference).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_name).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_description).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_state).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_excludeObjectsWithReferences).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_startIdx).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_endIdx).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_orderParam).IsDirty;
    }
  }

  /// <summary>
  /// Each node is assigned through its property and then passed to AddChildNode, so it joins the
  /// tree in the order Reference, Name, Description, State, ExcludeObjectsWithReferences, StartIdx,
  /// EndIdx, OrderParam.
  /// </summary>
  public CompanyTypeProfileSearchQueryParametersModelGenerated()
  {
    this.Reference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
    this.AddChildNode(this.Reference);
    this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
    this.AddChildNode(this.Name);
    this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
    this.AddChildNode(this.Description);
    this.State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
    this.AddChildNode(this.State);
    this.ExcludeObjectsWithReferences = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
    this.AddChildNode(this.ExcludeObjectsWithReferences);
    this.StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
    this.AddChildNode(this.StartIdx);
    this.EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
    this.AddChildNode(this.EndIdx);
    this.OrderParam = new AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileSearchOrderParamValueNode();
    this.AddChildNode(this.OrderParam);
    // The validator is attached only after every child exists. As shown, its OnValidate returns
    // true for any node, so these filters add no validation rules of their own.
    base.Validator = new AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileSearchQueryParametersModelValidator();
  }
}
}
