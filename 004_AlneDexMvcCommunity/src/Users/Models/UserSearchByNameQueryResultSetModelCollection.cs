/*
 * Public concrete collection of by-name result rows, exposing a public constructor over the
 * protected one of UserSearchByNameQueryResultSetModelCollectionGenerated.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models {
    [Serializable]
        public class UserSearchByNameQueryResultSetModelCollection : AlneDex.Mvc.Community.Users.Models.Generated.UserSearchByNameQueryResultSetModelCollectionGenerated
    {
        public UserSearchByNameQueryResultSetModelCollection()
        {
        }
    }
}
