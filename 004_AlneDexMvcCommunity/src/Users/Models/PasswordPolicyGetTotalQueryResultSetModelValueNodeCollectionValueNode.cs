/*
 * Concrete collection value node for total result-set value nodes. Item storage and handling come
 * from MVCModelValueNodeCollectionBase through the generated base.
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
    public partial class PasswordPolicyGetTotalQueryResultSetModelValueNodeCollectionValueNode : global::AlneDex.Mvc.Community.Users.Models.Generated.PasswordPolicyGetTotalQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        
        /// <summary>
        /// This constructor is public, so the collection can be created with new, which the
        /// protected generated constructor does not allow.
        /// </summary>
        public PasswordPolicyGetTotalQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
}
