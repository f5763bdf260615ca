/*
 * Concrete, instantiable collection value node for password policy edit models. All of its
 * behaviour comes from PasswordPolicyEditModelValueNodeCollectionValueNodeGenerated.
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
    public partial class PasswordPolicyEditModelValueNodeCollectionValueNode : global::AlneDex.Mvc.Community.Users.Models.Generated.PasswordPolicyEditModelValueNodeCollectionValueNodeGenerated
    {
        
        /// <summary>
        /// This public parameterless constructor lets callers create the collection with new.
        /// </summary>
        public PasswordPolicyEditModelValueNodeCollectionValueNode()
        {
        }
    }
}
