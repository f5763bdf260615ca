/*
 * Validates the email query parameters model through OnValidate, which returns true for every
 * input, null included, because isValid starts true and no step changes it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// Generated class for the GetUsersByEmailQueryParametersModel node validator class.
	/// </summary>
	[Serializable]
	public abstract partial class GetUsersByEmailQueryParametersModelValidatorGenerated : NodeValidator<GetUsersByEmailQueryParametersModel>
	{	
		protected override bool OnValidate(GetUsersByEmailQueryParametersModel node)
		{
			bool isValid = true;
			
			return isValid;
		}
	}
}
