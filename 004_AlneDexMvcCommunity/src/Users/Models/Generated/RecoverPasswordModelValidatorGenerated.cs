/*
 * Abstract validator base for the password recovery model. OnValidate performs no checks and
 * always returns true, which leaves the real rules to the subclass's Validate override.
 */
using AlneDex.Services.Community.Contracts.Users;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Visitors;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	[Serializable]
	public abstract class RecoverPasswordModelValidatorGenerated : NodeValidator<RecoverPasswordModel>
	{
		#region Validations
        
            
		protected override bool OnValidate(RecoverPasswordModel node)
        {
    		bool result = true;
			return result ;            
		
		}
		#endregion 
	}
}
