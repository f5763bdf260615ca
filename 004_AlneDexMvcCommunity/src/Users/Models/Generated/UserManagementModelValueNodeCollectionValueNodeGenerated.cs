using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// 'UserManagementModelValueNodeCollectionValueNode' CLASS DECLARATION
    /// This class represents a value node containing a collection type within a bigger tree structure for the data model named UserManagementModel
    /// </summary>
    [Serializable]
    public abstract class UserManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserManagementModelValueNode, UserManagementModel>
    {
        /// <summary>
        /// Protected, so only the concrete collection value node can create instances.
        /// </summary>
        protected UserManagementModelValueNodeCollectionValueNodeGenerated() { }
    }
}
