/*
 * Represents one row of a company type profile search result as a tree of value nodes: an Int64
 * id, three strings and a state. The constructor builds and registers each node and then attaches
 * the validator. IsDirty reports whether the base or any of the five nodes has changed.
 */
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
  //Do not modify! This code should never be edited manually since it is regenerated!
[Serializable]
public abstract class CompanyTypeProfileSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
{
  /// <summary>
  /// Unlike the search parameters, a result row carries the Int64 id of the profile it describes.
  /// </summary>
  private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
  private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _reference;
  private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
  private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
  private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _state;
  public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id { get { return _id; } protected set { _id = value; } }

  public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Reference { get { return _reference; } protected set { _reference = value; } }

  public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name { get { return _name; } protected set { _name = value; } }

  public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description { get { return _description; } protected set { _description = value; } }

  public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode State { get { return _state; } protected set { _state = value; } }

  public override bool IsDirty
  {
    get
    {
      // Evaluation stops at the first dirty flag, so a changed _id means the string and state
      // nodes are never read. The fields are read directly rather than through the virtual
      // properties, so an override of those properties does not affect this result.
      return base.IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_id).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_reference).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_name).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_description).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_state).IsDirty;
    }
  }

  /// <summary>
  /// Children are added in the order Id, Reference, Name, Description, State. Each node is created
  /// through its protected setter before AddChildNode registers it.
  /// </summary>
  public CompanyTypeProfileSearchQueryResultSetModelGenerated()
  {
    this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
    this.AddChildNode(this.Id);
    this.Reference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
    this.AddChildNode(this.Reference);
    this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
    this.AddChildNode(this.Name);
    this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
    this.AddChildNode(this.Description);
    this.State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
    this.AddChildNode(this.State);
    // As shown, this validator's OnValidate returns true for every row, so validation never
    // rejects a result.
    base.Validator = new AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileSearchQueryResultSetModelValidator();
  }
}
}
