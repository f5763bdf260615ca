using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users;


namespace AlneDex.Mvc.Community.Users.Models.Generated
{
  /// <summary>
  /// MVC Model for: GetUserByUserCodeQueryResultSet
  /// </summary>
  [Serializable]
  public abstract class GetUserByUserCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetUserByUserCodeQueryResultSetModelValueNode, GetUserByUserCodeQueryResultSetModel>
  {
  }
}
