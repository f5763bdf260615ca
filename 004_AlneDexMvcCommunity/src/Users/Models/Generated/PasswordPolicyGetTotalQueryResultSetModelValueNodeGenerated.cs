/*
 * Generated abstract value node that wraps one PasswordPolicyGetTotalQueryResultSetModel through
 * MVCModelValueNodeBase. It offers an empty constructor and one that takes the wrapped model.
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
    public abstract partial class PasswordPolicyGetTotalQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<PasswordPolicyGetTotalQueryResultSetModel>
    {
        
        public PasswordPolicyGetTotalQueryResultSetModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Passes value straight to the base constructor, with no null check or copy of its own.
        /// </summary>
        public PasswordPolicyGetTotalQueryResultSetModelValueNodeGenerated(PasswordPolicyGetTotalQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
