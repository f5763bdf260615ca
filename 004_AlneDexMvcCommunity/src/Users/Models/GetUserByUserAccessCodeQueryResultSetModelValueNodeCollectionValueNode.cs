/*
 * Makes the value-node collection instantiable. The generated abstract base binds
 * MVCModelValueNodeCollectionBase to this result set's value-node and model types, and this class
 * adds nothing to it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Users.Models.Generated;


namespace AlneDex.Mvc.Community.Users.Models
{
  [Serializable]
  public class GetUserByUserAccessCodeQueryResultSetModelValueNodeCollectionValueNode : GetUserByUserAccessCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
  {
  }

}
