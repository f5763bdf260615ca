/*
 * Concrete, serializable value node for a UserSearchQueryResultSetModel, offering an empty
 * constructor and one that wraps a given model.
 */
using System;
using System.Xml.Serialization;

using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserSearchQueryResultSetModelValueNode : UserSearchQueryResultSetModelValueNodeGenerated
    {
        public UserSearchQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Hands the model straight to the base constructor, which decides what is kept and how
        /// null is treated.
        /// </summary>
        public UserSearchQueryResultSetModelValueNode(UserSearchQueryResultSetModel value) : base(value)
        {
        }
    }
}
