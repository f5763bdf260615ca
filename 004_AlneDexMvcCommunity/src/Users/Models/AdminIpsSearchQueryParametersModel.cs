/*
 * Provides the concrete, serializable search-parameter model with its value node, collection,
 * collection value node and validator. All of them are empty or pass-through subclasses, and the
 * fields, child-node setup and validator assignment sit in the generated bases.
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
	public class AdminIpsSearchQueryParametersModel : Generated.AdminIpsSearchQueryParametersModelGenerated
    {
    }

	[Serializable]
	public class AdminIpsSearchQueryParametersModelValueNode : Generated.AdminIpsSearchQueryParametersModelValueNodeGenerated
	{
		#region Constructors
        /// <summary>
        /// The parameterless form supplies no model, while the other form hands the given model to
        /// the generated base.
        /// </summary>
        public AdminIpsSearchQueryParametersModelValueNode()
            : base()
        {
        }


        public AdminIpsSearchQueryParametersModelValueNode(AdminIpsSearchQueryParametersModel value)
            : base(value)
        {
        }
        #endregion
	}
    
    [Serializable]
	public class AdminIpsSearchQueryParametersModelCollection : Generated.AdminIpsSearchQueryParametersModelCollectionGenerated
	{
	}
	[Serializable]
	public class AdminIpsSearchQueryParametersModelValueNodeCollectionValueNode : Generated.AdminIpsSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
	}
	/// <summary>
	/// The generated model constructor assigns this validator, and its base OnValidate always
	/// returns true.
	/// </summary>
	[Serializable]
	public class AdminIpsSearchQueryParametersModelValidator : Generated.AdminIpsSearchQueryParametersModelValidatorGenerated
	{
	}
}
