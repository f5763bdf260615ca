/*
 * Concrete collection value node whose items are PasswordPolicyManagementBulkActionModelValueNode
 * wrappers, as the generated base's type arguments fix.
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
    public partial class PasswordPolicyManagementBulkActionModelValueNodeCollectionValueNode : global::AlneDex.Mvc.Community.Users.Models.Generated.PasswordPolicyManagementBulkActionModelValueNodeCollectionValueNodeGenerated
    {
        
        /// <summary>
        /// This constructor is public, so callers can create the collection with new, while the
        /// generated base constructor is protected.
        /// </summary>
        public PasswordPolicyManagementBulkActionModelValueNodeCollectionValueNode()
        {
        }
    }
}
