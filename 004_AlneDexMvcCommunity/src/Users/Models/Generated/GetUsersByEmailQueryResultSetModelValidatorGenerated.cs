/*
 * Validates the email query result model through OnValidate, which returns true for every input,
 * null included, because isValid starts true and no step changes it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// Generated class for the GetUsersByEmailQueryResultSetModel node validator class.
	/// </summary>
	[Serializable]
	public abstract partial class GetUsersByEmailQueryResultSetModelValidatorGenerated : NodeValidator<GetUsersByEmailQueryResultSetModel>
	{	
		protected override bool OnValidate(GetUsersByEmailQueryResultSetModel node)
		{
			bool isValid = true;
			
			return isValid;
		}
	}
}
