using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users;


namespace AlneDex.Mvc.Community.Users.Models.Generated
{
  /// <summary>
  /// MVC Model for: GetUserByUserAccessCodeQueryResultSet
  /// </summary>
  [Serializable]
  public abstract class GetUserByUserAccessCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetUserByUserAccessCodeQueryResultSetModelValueNode, GetUserByUserAccessCodeQueryResultSetModel>
  {
  }
}
