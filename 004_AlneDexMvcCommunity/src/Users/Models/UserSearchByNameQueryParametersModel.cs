/*
 * Concrete by-name search parameters model; its empty constructor leaves the base to build the
 * four child nodes and the validator.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models {
    [Serializable]
        public class UserSearchByNameQueryParametersModel : AlneDex.Mvc.Community.Users.Models.Generated.UserSearchByNameQueryParametersModelGenerated
    {
        public UserSearchByNameQueryParametersModel() 
        {
        }
    }
}
