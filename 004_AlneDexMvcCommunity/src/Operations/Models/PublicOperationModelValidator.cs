/*
 * Concrete validator for operation models; it adds no rules of its own.
 */
namespace AlneDex.Mvc.Community.Operations.Models
{
	using System;
	using AlneDex.Mvc.Community.Operations.Models.Generated;
	
	[Serializable]
	public class PublicOperationModelValidator : PublicOperationModelValidatorGenerated 
	{
	}
}
