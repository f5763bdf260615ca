/*
 * Declares the generated abstract base for the total result-set collection. It is a serializable
 * tree node typed over PasswordPolicyGetTotalQueryResultSetModel, and all of its item handling
 * comes from NodeBase.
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
    public abstract partial class PasswordPolicyGetTotalQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PasswordPolicyGetTotalQueryResultSetModel>
    {
        
        /// <summary>
        /// This constructor is protected, so only derived classes such as
        /// PasswordPolicyGetTotalQueryResultSetModelCollection can create instances.
        /// </summary>
        protected PasswordPolicyGetTotalQueryResultSetModelCollectionGenerated()
        {
        }
    }
}
