/*
 * Concrete collection node for PasswordPolicyGetTotalQueryResultSetModel items. It adds nothing to
 * its generated abstract base, which builds on NodeBase.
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
    using global::AlneDex.CertificateValidator.Client;
    using global::System.Reflection;
    
    
    [System.Serializable()]
    public partial class PasswordPolicyGetTotalQueryResultSetModelCollection : global::AlneDex.Mvc.Community.Users.Models.Generated.PasswordPolicyGetTotalQueryResultSetModelCollectionGenerated
    {
        
        /// <summary>
        /// This constructor is public, unlike the protected generated one, so callers can create
        /// the collection directly.
        /// </summary>
        public PasswordPolicyGetTotalQueryResultSetModelCollection()
        {
        }
    }
}
