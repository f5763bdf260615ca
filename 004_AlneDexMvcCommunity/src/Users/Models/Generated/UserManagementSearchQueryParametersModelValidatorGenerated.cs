/*
 * Supplies the validation hook for the search-parameter model. OnValidate here applies no rules,
 * so any node passes unless a derived validator overrides it.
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
    ///   UserManagementSearchQueryParametersModel object validator implementation
    /// </summary>
    [Serializable]
    public abstract class UserManagementSearchQueryParametersModelValidatorGenerated : NodeValidator<UserManagementSearchQueryParametersModel>
    {
        /// <summary>
        /// Returns true for every node, including null, because the argument is never read.
        /// </summary>
        protected override bool OnValidate(UserManagementSearchQueryParametersModel node)
        {
            var result = true;
            return result;
        }

        /// <summary>
        /// The constructor is protected, so only derived validators such as
        /// UserManagementSearchQueryParametersModelValidator can be constructed.
        /// </summary>
        protected UserManagementSearchQueryParametersModelValidatorGenerated()
        {
        }
    }
}
