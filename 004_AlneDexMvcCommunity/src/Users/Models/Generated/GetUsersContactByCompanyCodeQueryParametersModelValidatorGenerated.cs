/*
 * Validates the company code parameters model through OnValidate, which returns true for every
 * input, null included, because isValid starts true and no step changes it; any added check must
 * clear isValid to fail.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// Generated class for the GetUsersContactByCompanyCodeQueryParametersModel node validator class.
	/// </summary>
	[Serializable]
	public abstract partial class GetUsersContactByCompanyCodeQueryParametersModelValidatorGenerated : NodeValidator<GetUsersContactByCompanyCodeQueryParametersModel>
	{	
		protected override bool OnValidate(GetUsersContactByCompanyCodeQueryParametersModel node)
		{
			bool isValid = true;
			
			return isValid;
		}
	}
}
