/*
 * Concrete validator that the parameters model's constructor attaches. It adds no rules, so any
 * parameters pass.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class GetContactsFromCompaniesQueryParametersModelValidator : GetContactsFromCompaniesQueryParametersModelValidatorGenerated 
	{
		
	}
}
