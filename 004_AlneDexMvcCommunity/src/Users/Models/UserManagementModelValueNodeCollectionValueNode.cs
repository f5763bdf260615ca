using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// 'UserManagementModelValueNodeCollectionValueNode' CLASS DECLARATION
    /// This class represents a value node containing a collection type within a bigger tree structure for the data model named UserManagementModel
    /// </summary>
    [Serializable]

    public class UserManagementModelValueNodeCollectionValueNode : UserManagementModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Concrete collection value node; all behaviour comes from the generated base.
        /// </summary>
        public UserManagementModelValueNodeCollectionValueNode() : base() { }
    }
}
