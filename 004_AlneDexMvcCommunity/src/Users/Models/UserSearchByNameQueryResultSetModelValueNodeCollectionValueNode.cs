/*
 * Concrete collection value node over UserSearchByNameQueryResultSetModelValueNode items; it adds
 * nothing to its base except an empty public constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models {
    [Serializable]
        public class UserSearchByNameQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Users.Models.Generated.UserSearchByNameQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public UserSearchByNameQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
}
