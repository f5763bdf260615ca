/*
 * Generated abstract validator for the total result-set model, plugged into the tree through
 * NodeValidator over PasswordPolicyGetTotalQueryResultSetModel.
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
    public abstract partial class PasswordPolicyGetTotalQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<PasswordPolicyGetTotalQueryResultSetModel>
    {
        
        protected PasswordPolicyGetTotalQueryResultSetModelValidatorGenerated()
        {
        }
        
        /// <summary>
        /// Accepts every node. isValid starts true and no step changes it, so validation through
        /// this override passes whatever Total holds.
        /// </summary>
        protected override bool OnValidate(PasswordPolicyGetTotalQueryResultSetModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
}
