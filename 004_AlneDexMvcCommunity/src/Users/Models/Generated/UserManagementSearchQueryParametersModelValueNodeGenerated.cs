/*
 * Lets a UserManagementSearchQueryParametersModel be carried as the value of a node through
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
    ///   UserManagementSearchQueryParametersModel object value node implementation
    /// </summary>
    [Serializable]
    public abstract class UserManagementSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<UserManagementSearchQueryParametersModel>
    {
        #region Constructors

        /// <summary>
        /// The initial value is whatever the base class's parameterless constructor sets.
        /// </summary>
        public UserManagementSearchQueryParametersModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Passes the given model straight to the base; no null check happens here.
        /// </summary>
        public UserManagementSearchQueryParametersModelValueNodeGenerated(UserManagementSearchQueryParametersModel value) : base(value)
        {
        }

        #endregion
    }
}
