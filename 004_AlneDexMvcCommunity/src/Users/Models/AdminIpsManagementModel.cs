/*
 * Provides the concrete, serializable management model with its value node, collection, collection
 * value node and validator. Each is a thin subclass of a generated base, and those bases hold the
 * properties, the child-node wiring and the validator assignment.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using System.Runtime.CompilerServices;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
	public class AdminIpsManagementModel : Generated.AdminIpsManagementModelGenerated
    {
        /// <summary>
        /// A null for either argument is passed through unchanged, and the generated base then
        /// reports InitAction as Index and CurrentPerspective as Default.
        /// </summary>
        public AdminIpsManagementModel(
	        System.Nullable<AdminIpsManagementInitActionEnum> initAction,
	        System.Nullable<AdminIpsManagementPerspectiveEnum> initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

	[Serializable]
	public class AdminIpsManagementModelValueNode : Generated.AdminIpsManagementModelValueNodeGenerated
	{
		#region Constructors
        public AdminIpsManagementModelValueNode()
            : base()
        {
        }


        public AdminIpsManagementModelValueNode(AdminIpsManagementModel value)
            : base(value)
        {
        }
        #endregion
	}
    
    [Serializable]
	public class AdminIpsManagementModelCollection : Generated.AdminIpsManagementModelCollectionGenerated
	{
	}
	[Serializable]
	public class AdminIpsManagementModelValueNodeCollectionValueNode : Generated.AdminIpsManagementModelValueNodeCollectionValueNodeGenerated
	{
	}
	/// <summary>
	/// The generated model constructor assigns a new instance of this validator, and its generated
	/// OnValidate always returns true.
	/// </summary>
	[Serializable]
	public class AdminIpsManagementModelValidator : Generated.AdminIpsManagementModelValidatorGenerated
	{
	}
}
