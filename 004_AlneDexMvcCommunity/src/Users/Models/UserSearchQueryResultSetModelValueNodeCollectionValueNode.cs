/*
 * Concrete, serializable class that declares only a public parameterless constructor, taking all
 * else from UserSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated.
 */
using System;
using System.Xml.Serialization;

using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserSearchQueryResultSetModelValueNodeCollectionValueNode : UserSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public UserSearchQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
}
