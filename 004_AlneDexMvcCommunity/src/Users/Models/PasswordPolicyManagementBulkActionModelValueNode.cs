/*
 * Concrete value node that wraps one PasswordPolicyManagementBulkActionModel so the model can sit
 * inside the value-node tree. One example is as an item of
 * PasswordPolicyManagementBulkActionModelValueNodeCollectionValueNode.
 */
namespace AlneDex.Mvc.Community.Users.Models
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
    public partial class PasswordPolicyManagementBulkActionModelValueNode : global::AlneDex.Mvc.Community.Users.Models.Generated.PasswordPolicyManagementBulkActionModelValueNodeGenerated
    {
        
        /// <summary>
        /// Creates the node without supplying a wrapped model, leaving the starting value to the
        /// base classes.
        /// </summary>
        public PasswordPolicyManagementBulkActionModelValueNode()
        {
        }
        
        /// <summary>
        /// Forwards value through the generated base to MVCModelValueNodeBase unchanged.
        /// </summary>
        public PasswordPolicyManagementBulkActionModelValueNode(PasswordPolicyManagementBulkActionModel value) : 
                base(value)
        {
        }
    }
}
