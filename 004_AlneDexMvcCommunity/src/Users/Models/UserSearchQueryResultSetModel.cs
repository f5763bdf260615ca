/*
 * Concrete, serializable model that declares only a public parameterless constructor, so
 * everything else comes from UserSearchQueryResultSetModelGenerated.
 */
using System;
using System.Xml.Serialization;

using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserSearchQueryResultSetModel : UserSearchQueryResultSetModelGenerated
    {
        public UserSearchQueryResultSetModel()
        {
        }
    }
}
