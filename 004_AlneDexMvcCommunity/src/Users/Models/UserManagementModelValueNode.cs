using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// UserManagementModelValueNode CLASS DECLARATION
    /// This class represents a value node within a bigger tree structure for the data model named UserManagementModel
    /// </summary>
    [Serializable]

    public class UserManagementModelValueNode : UserManagementModelValueNodeGenerated
    {

        /// <summary>
        /// Creates an empty node with no model value.
        /// </summary>
        public UserManagementModelValueNode() : base() { } 
        /// <summary>
        /// Creates a node that wraps the given model.
        /// </summary>
        public UserManagementModelValueNode(UserManagementModel value) : base(value) { }
        

    }
}
