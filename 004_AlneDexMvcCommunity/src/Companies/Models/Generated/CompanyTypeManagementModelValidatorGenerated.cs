/*
 * Base validator for the model; its check accepts every node and leaves any rules to subclasses.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;using Fenlalio.CommonLibrary.MvcLib.Models.CRUD;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanyTypeManagementModelValidatorGenerated : NodeValidator<CompanyTypeManagementModel>
	{
		/// <summary>
		/// Returns true for any node, since nothing changes isValidated before the return.
		/// </summary>
		protected override bool OnValidate(CompanyTypeManagementModel node)
		{
			Boolean isValidated = true;

			return isValidated;
		}

		protected CompanyTypeManagementModelValidatorGenerated() : base()
		{
		}
		
	}
}
