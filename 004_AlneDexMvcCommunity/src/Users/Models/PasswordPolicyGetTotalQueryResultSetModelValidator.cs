/*
 * Concrete validator for the total result-set model. The generated model constructor creates one
 * of these and assigns it to Validator.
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
    public partial class PasswordPolicyGetTotalQueryResultSetModelValidator : global::AlneDex.Mvc.Community.Users.Models.Generated.PasswordPolicyGetTotalQueryResultSetModelValidatorGenerated
    {
        
        /// <summary>
        /// Inherits OnValidate from the generated base, which accepts every node whatever Total
        /// holds.
        /// </summary>
        public PasswordPolicyGetTotalQueryResultSetModelValidator()
        {
        }
    }
}
