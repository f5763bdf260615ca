/*
 * A concrete collection value node for UserAccessDetailModelValueNode items, with only a
 * parameterless constructor and no behaviour of its own.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserAccessDetailModelValueNodeCollectionValueNode : UserAccessDetailModelValueNodeCollectionValueNodeGenerated
    {
        public UserAccessDetailModelValueNodeCollectionValueNode()
        {
        }
    }
}
