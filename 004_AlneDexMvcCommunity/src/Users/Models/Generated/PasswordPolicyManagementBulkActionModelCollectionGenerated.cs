/*
 * Generated abstract base for a collection of PasswordPolicyManagementBulkActionModel nodes, built
 * on NodeBase. It adds no members beyond a protected constructor.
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
    public abstract partial class PasswordPolicyManagementBulkActionModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PasswordPolicyManagementBulkActionModel>
    {
        
        /// <summary>
        /// This constructor is protected, so instances come only through subclasses such as
        /// PasswordPolicyManagementBulkActionModelCollection.
        /// </summary>
        protected PasswordPolicyManagementBulkActionModelCollectionGenerated()
        {
        }
    }
}
