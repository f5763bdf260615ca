/*
 * Declares the concrete permission result-set collection, an empty subclass whose members all come
 * from NodeBase through its base.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;  // MVCModel related BASE classes.
    using MVCModelBase = Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase;  

    [Serializable]
    public class GetUserPermissionByCodeQueryResultSetModelCollection : Generated.GetUserPermissionByCodeQueryResultSetModelCollectionGenerated
    {
        #region Missing members from generated class for exposing serviceArgumentName.

        #endregion
    }
}
