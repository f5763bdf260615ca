/*
 * Concrete collection value node for all-users result set value nodes; it inherits all behaviour
 * from its base and declares just an empty public constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models {
    [Serializable]
        public class UserSearchAllUsersQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Users.Models.Generated.UserSearchAllUsersQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public UserSearchAllUsersQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
}
