/*
 * Concrete value node holding one UserSearchByNameQueryResultSetModel; each constructor defers to
 * the base, the second passing along its row model argument.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models {
    [Serializable]
        public class UserSearchByNameQueryResultSetModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.UserSearchByNameQueryResultSetModelValueNodeGenerated
    {
        public UserSearchByNameQueryResultSetModelValueNode() : base(){
        }

        public UserSearchByNameQueryResultSetModelValueNode(UserSearchByNameQueryResultSetModel value) : base(value){
        }
    }
}
