/*
 * Concrete, serializable collection that declares only a public parameterless constructor and
 * inherits all else from UserSearchQueryResultSetModelCollectionGenerated.
 */
using System;
using System.Xml.Serialization;

using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserSearchQueryResultSetModelCollection : UserSearchQueryResultSetModelCollectionGenerated
    {
        public UserSearchQueryResultSetModelCollection()
        {
        }
    }
}
