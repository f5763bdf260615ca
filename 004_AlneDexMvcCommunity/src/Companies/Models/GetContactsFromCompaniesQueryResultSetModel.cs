/*
 * Concrete row model for GetContactsFromCompanies. All seven nodes, IsDirty and the validator come
 * from its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models.GenericDataSource;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class GetContactsFromCompaniesQueryResultSetModel : GetContactsFromCompaniesQueryResultSetModelGenerated 
	{
		
	}
}
