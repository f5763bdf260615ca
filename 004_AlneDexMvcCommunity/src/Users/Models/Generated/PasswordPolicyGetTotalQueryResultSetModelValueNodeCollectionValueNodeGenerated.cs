/*
 * Generated abstract base for a collection value node. Its items are
 * PasswordPolicyGetTotalQueryResultSetModelValueNode wrappers around
 * PasswordPolicyGetTotalQueryResultSetModel, and all of its behaviour comes from
 * MVCModelValueNodeCollectionBase.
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
    using global::AlneDex.CertificateValidator.Client;
    using global::System.Reflection;
    
    
    [System.Serializable()]
    public abstract partial class PasswordPolicyGetTotalQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<PasswordPolicyGetTotalQueryResultSetModelValueNode, PasswordPolicyGetTotalQueryResultSetModel>
    {
        
        /// <summary>
        /// This constructor is protected, so only a subclass can create instances.
        /// </summary>
        protected PasswordPolicyGetTotalQueryResultSetModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
