using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Users.Models.Generated;


namespace AlneDex.Mvc.Community.Users.Models.Generated
{
  /// <summary>
  /// MVC Model for: GetUserByUserCodeQueryResultSet
  /// </summary>
  [Serializable]
  public abstract class GetUserByUserCodeQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetUserByUserCodeQueryResultSetModel>
  {
    // Parameterless constructor would requre you to manually initialize values
    public GetUserByUserCodeQueryResultSetModelValueNodeGenerated() { }

    // Use this constructor to automatically set current node and mark it as 'Var = Value'
    // eg. '@model GetUserByUserCodeQueryResultSetModel.StringValueNode.ValueEntryValueNodeModel'
    public GetUserByUserCodeQueryResultSetModelValueNodeGenerated(GetUserByUserCodeQueryResultSetModel value) : base(value) { }
  }

  /// <summary>
  /// Generated base for the user-code result collection, typed as a node tree over the result
  /// model.
  /// </summary>
  [Serializable]
  public abstract class GetUserByUserCodeQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserByUserCodeQueryResultSetModel>
  {
  }
}
