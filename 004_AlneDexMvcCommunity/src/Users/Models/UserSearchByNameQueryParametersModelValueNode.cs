/*
 * Concrete value node holding one UserSearchByNameQueryParametersModel; both constructors go
 * straight to the base, the second forwarding its model argument unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models {
    [Serializable]
        public class UserSearchByNameQueryParametersModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.UserSearchByNameQueryParametersModelValueNodeGenerated
    {
        public UserSearchByNameQueryParametersModelValueNode() : base(){
        }

        public UserSearchByNameQueryParametersModelValueNode(UserSearchByNameQueryParametersModel value) : base(value){
        }
    }
}
