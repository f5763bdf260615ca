/*
 * Concrete, instantiable validator for the password policy edit model. It adds nothing to
 * PasswordPolicyEditModelValidatorGenerated, so all of its validation comes from that base.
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
    public partial class PasswordPolicyEditModelValidator : global::AlneDex.Mvc.Community.Users.Models.Generated.PasswordPolicyEditModelValidatorGenerated
    {
        
        /// <summary>
        /// This public parameterless constructor lets callers create the validator with new.
        /// </summary>
        public PasswordPolicyEditModelValidator()
        {
        }
    }
}
