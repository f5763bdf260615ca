/*
 * Concrete, instantiable form of the empty generated result set base over NodeBase; it adds no
 * members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserSearchAllUsersQueryResultSetModelCollection : UserSearchAllUsersQueryResultSetModelCollectionGenerated
    {

    }
}
