/*
 * Concrete by-name search result row model; its empty constructor leaves the base to create the
 * six child nodes and the validator.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Users.Models {
    [Serializable]
        public class UserSearchByNameQueryResultSetModel : AlneDex.Mvc.Community.Users.Models.Generated.UserSearchByNameQueryResultSetModelGenerated
    {
        public UserSearchByNameQueryResultSetModel() 
        {
        }
    }
}
