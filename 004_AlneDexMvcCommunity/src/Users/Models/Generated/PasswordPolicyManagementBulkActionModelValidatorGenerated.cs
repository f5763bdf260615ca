/*
 * Generated abstract validator for the bulk-action model, plugged in through NodeValidator. The
 * model's generated constructor assigns the derived
 * PasswordPolicyManagementBulkActionModelValidator to its Validator.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using global::System.Collections.Specialized;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Exceptions;
    using global::AlneDex.Mvc.Community.Administration.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using global::AlneDex.CertificateValidator.Client;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using global::System.Reflection;
    
    
    [System.Serializable()]
    public abstract partial class PasswordPolicyManagementBulkActionModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<PasswordPolicyManagementBulkActionModel>
    {
        
        protected PasswordPolicyManagementBulkActionModelValidatorGenerated()
        {
        }
        
        /// <summary>
        /// Returns true for every node. None of the 20 child nodes, nor InitAction or
        /// CurrentPerspective, is examined, so paging values and the sort order pass unchecked.
        /// </summary>
        protected override bool OnValidate(PasswordPolicyManagementBulkActionModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
}
