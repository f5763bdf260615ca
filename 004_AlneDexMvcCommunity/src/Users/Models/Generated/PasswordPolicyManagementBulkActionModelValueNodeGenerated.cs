/*
 * Generated abstract value node that wraps one PasswordPolicyManagementBulkActionModel through
 * MVCModelValueNodeBase. It offers an empty constructor and one that hands the wrapped model to
 * the base.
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
    public abstract partial class PasswordPolicyManagementBulkActionModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<PasswordPolicyManagementBulkActionModel>
    {
        
        /// <summary>
        /// No wrapped model is supplied here, so the base class's parameterless constructor decides
        /// the starting value.
        /// </summary>
        public PasswordPolicyManagementBulkActionModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Forwards value to the base unchanged, with no null check of its own.
        /// </summary>
        public PasswordPolicyManagementBulkActionModelValueNodeGenerated(PasswordPolicyManagementBulkActionModel value) : 
                base(value)
        {
        }
    }
}
