using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Users.Models.Generated;


namespace AlneDex.Mvc.Community.Users.Models.Generated
{
  /// <summary>
  /// MVC Model for: GetUserByUserNameQueryResultSet
  /// </summary>
  [Serializable]
  public abstract class GetUserByUserNameQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetUserByUserNameQueryResultSetModel>
  {
    // Parameterless constructor would requre you to manually initialize values
    public GetUserByUserNameQueryResultSetModelValueNodeGenerated() { }

    // Use this constructor to automatically set current node and mark it as 'Var = Value'
    // eg. '@model GetUserByUserNameQueryResultSetModel.StringValueNode.ValueEntryValueNodeModel'
    public GetUserByUserNameQueryResultSetModelValueNodeGenerated(GetUserByUserNameQueryResultSetModel value) : base(value) { }
  }

  /// <summary>
  /// Generated base for the user-name result collection, typed as a node tree over the result
  /// model.
  /// </summary>
  [Serializable]
  public abstract class GetUserByUserNameQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserByUserNameQueryResultSetModel>
  {
  }
}
