/*
 * Declares the concrete serializable types for the company type profile bulk-action model: the
 * model itself, a value node wrapping one model, a collection of models, a collection of value
 * nodes, and a validator. Each class derives from its counterpart in the Generated namespace and
 * adds nothing except constructors that forward their arguments unchanged. State, dirty tracking
 * and validation therefore all come from those base classes.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
	#region Using directives

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Companies.Models;
	using System;

	#endregion


	#region Model CompanyTypeProfileManagementBulkActionModel

	[Serializable]
	public class CompanyTypeProfileManagementBulkActionModel : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyTypeProfileManagementBulkActionModelGenerated
	{

		#region Public Constructor(s)

		/// <summary>
		/// Passes both nullable arguments straight through; a null stays null in the base, where
		/// InitAction later reads it as Activate and CurrentPerspective as Default.
		/// </summary>
		public CompanyTypeProfileManagementBulkActionModel(CompanyTypeProfileManagementBulkActionInitActionEnum? initAction,CompanyTypeProfileManagementBulkActionPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}

		#endregion
	}

	#endregion

	#region Model CompanyTypeProfileManagementBulkActionModel ValueNode

	[Serializable]
	public class CompanyTypeProfileManagementBulkActionModelValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyTypeProfileManagementBulkActionModelValueNodeGenerated
	{
		#region Public Constructor(s)
		/// <summary>
		/// Creates an empty value node, with the base constructor doing all setup.
		/// </summary>
		public CompanyTypeProfileManagementBulkActionModelValueNode()
			: base()
		{
		}

		/// <summary>
		/// Wraps an existing model instance by handing it to the base constructor.
		/// </summary>
		public CompanyTypeProfileManagementBulkActionModelValueNode(CompanyTypeProfileManagementBulkActionModel value)
			: base(value)
		{
		}

		#endregion
	}
	#endregion

	#region Model CompanyTypeProfileManagementBulkActionModel Array Node

	[Serializable]
	public class CompanyTypeProfileManagementBulkActionModelCollection : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyTypeProfileManagementBulkActionModelCollectionGenerated
	{
	}
	#endregion

	#region Model CompanyTypeProfileManagementBulkActionModel Value Node Array

	[Serializable]
	public class CompanyTypeProfileManagementBulkActionModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyTypeProfileManagementBulkActionModelValueNodeCollectionValueNodeGenerated
	{

	}

	#endregion

	#region Model CompanyTypeProfileManagementBulkActionModel Validation Class
	/// <summary>
	/// Adds no rules of its own, so validation is the base OnValidate, which accepts every model.
	/// </summary>
	[Serializable]
	public class CompanyTypeProfileManagementBulkActionModelValidator : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyTypeProfileManagementBulkActionModelValidatorGenerated
	{
	}
	#endregion
}
