using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// <para> 'UserManagementModelValueNode' CLASS DECLARATION</para>
    /// <para>This class represents a value node within a bigger tree structure for the data model named UserManagementModel.</para>
    /// </summary>
    [Serializable]
    public abstract class UserManagementModelValueNodeGenerated : MVCModelValueNodeBase<UserManagementModel>
    {
        /// <summary>
        /// Parameterless constructor that leaves the wrapped model unset.
        /// </summary>
        public UserManagementModelValueNodeGenerated() { }
        /// <summary>
        /// Wraps the given model as the node's value.
        /// </summary>
        public UserManagementModelValueNodeGenerated(UserManagementModel value) : base(value) { }
    }
}
