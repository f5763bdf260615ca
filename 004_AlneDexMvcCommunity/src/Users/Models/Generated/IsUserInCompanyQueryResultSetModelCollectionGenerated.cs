/*
 * Abstract base typed on IsUserInCompanyQueryResultSetModel through NodeBase; it declares no
 * members, so NodeBase supplies all its behaviour.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class IsUserInCompanyQueryResultSetModelCollectionGenerated : NodeBase<IsUserInCompanyQueryResultSetModel>
    {

    }
}
