/*
 * Lets a UserManagementSearchQueryResultSetModel be carried as the value of a node through
 * MVCModelValueNodeBase. Both constructors only forward to the base and add no state or checks of
 * their own.
 */
using System;
using System.CodeDom.Compiler;
using AlneDex.Mvc.Community.Users.Models.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    ///   UserManagementSearchQueryResultSetModel object value node implementation
    /// </summary>
    [Serializable]
    public abstract class UserManagementSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<UserManagementSearchQueryResultSetModel>
    {
        #region Constructors

        /// <summary>
        /// The initial value is whatever the base's parameterless constructor sets.
        /// </summary>
        public UserManagementSearchQueryResultSetModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Hands the given row to the base unchanged; null is not rejected here.
        /// </summary>
        public UserManagementSearchQueryResultSetModelValueNodeGenerated(UserManagementSearchQueryResultSetModel value) : base(value)
        {
        }

        #endregion
    }
}
