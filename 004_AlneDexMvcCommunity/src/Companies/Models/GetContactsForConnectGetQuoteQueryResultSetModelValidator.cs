/*
 * Concrete validator that the row model's constructor attaches. It adds no rules, so every row
 * passes.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class GetContactsForConnectGetQuoteQueryResultSetModelValidator : GetContactsForConnectGetQuoteQueryResultSetModelValidatorGenerated 
	{
		
	}
}
