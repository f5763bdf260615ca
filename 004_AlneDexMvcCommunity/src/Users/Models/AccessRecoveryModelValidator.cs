/*
 * Declares the concrete validator that the AccessRecoveryModelGenerated constructor attaches. It
 * adds no rules, so the generated OnValidate applies.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Community = AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class AccessRecoveryModelValidator : AccessRecoveryModelValidatorGenerated
    {
   	    
	}
}
