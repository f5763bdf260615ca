using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// UserManagementModelCollection CLASS DECLARATION
    /// This class represents a collection node for the data model named UserManagementModel
    /// </summary>
    [Serializable]

    public class UserManagementModelCollection : UserManagementModelCollectionGenerated
    {
        /// <summary>
        /// Concrete collection type; all behaviour comes from the generated base.
        /// </summary>
        public UserManagementModelCollection() : base() { }
    }
}
