using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users;


namespace AlneDex.Mvc.Community.Users.Models.Generated
{
  /// <summary>
  /// MVC Model for: GetUserByUserNameQueryResultSet
  /// </summary>
  [Serializable]
  public abstract class GetUserByUserNameQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetUserByUserNameQueryResultSetModelValueNode, GetUserByUserNameQueryResultSetModel>
  {
  }
}
