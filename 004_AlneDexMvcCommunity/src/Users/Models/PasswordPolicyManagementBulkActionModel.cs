/*
 * Concrete bulk-action model for password policies. Everything, from the 20 child nodes to the
 * InitAction and CurrentPerspective fallbacks, comes from
 * PasswordPolicyManagementBulkActionModelGenerated.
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
    using global::AlneDex.Mvc.Community.Administration.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using global::AlneDex.CertificateValidator.Client;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using global::System.Reflection;
    
    
    [System.Serializable()]
    public partial class PasswordPolicyManagementBulkActionModel : global::AlneDex.Mvc.Community.Users.Models.Generated.PasswordPolicyManagementBulkActionModelGenerated
    {
        
        /// <summary>
        /// Both nullable arguments pass straight to the base. A null initAction later reads as
        /// Activate, and a null initPerspective reads as Default.
        /// </summary>
        public PasswordPolicyManagementBulkActionModel(System.Nullable<PasswordPolicyManagementBulkActionInitActionEnum> initAction, System.Nullable<PasswordPolicyManagementBulkActionPerspectiveEnum> initPerspective) : 
                base(initAction, initPerspective)
        {
        }
    }
}
