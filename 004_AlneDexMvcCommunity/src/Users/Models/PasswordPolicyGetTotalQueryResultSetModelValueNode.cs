/*
 * Concrete value node that wraps a single PasswordPolicyGetTotalQueryResultSetModel. Both of its
 * constructors forward to the generated base.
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
    public partial class PasswordPolicyGetTotalQueryResultSetModelValueNode : global::AlneDex.Mvc.Community.Users.Models.Generated.PasswordPolicyGetTotalQueryResultSetModelValueNodeGenerated
    {
        
        /// <summary>
        /// Creates the node without supplying a wrapped model, leaving the starting value to the
        /// base classes.
        /// </summary>
        public PasswordPolicyGetTotalQueryResultSetModelValueNode()
        {
        }
        
        /// <summary>
        /// Hands value through the generated constructor to MVCModelValueNodeBase, with no checks
        /// on the way.
        /// </summary>
        public PasswordPolicyGetTotalQueryResultSetModelValueNode(PasswordPolicyGetTotalQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
