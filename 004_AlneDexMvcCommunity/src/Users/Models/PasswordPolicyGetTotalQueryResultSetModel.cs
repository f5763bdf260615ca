/*
 * Concrete result-set model for the password policy total. Its Total node, child registration,
 * validator and dirty tracking all come from PasswordPolicyGetTotalQueryResultSetModelGenerated.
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
    public partial class PasswordPolicyGetTotalQueryResultSetModel : global::AlneDex.Mvc.Community.Users.Models.Generated.PasswordPolicyGetTotalQueryResultSetModelGenerated
    {
        
        /// <summary>
        /// Implicitly runs the generated base constructor, which creates and registers Total and
        /// assigns the validator.
        /// </summary>
        public PasswordPolicyGetTotalQueryResultSetModel()
        {
        }
    }
}
