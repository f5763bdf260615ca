/*
 * Concrete collection of GetContactsFromCompaniesQueryResultSetModel items. It adds no members, so
 * all its behaviour comes from NodeBase through its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.GenericDataSource;
using Fenlalio.CommonLibrary.MvcLib.Models.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class GetContactsFromCompaniesQueryResultSetModelCollection : GetContactsFromCompaniesQueryResultSetModelCollectionGenerated 
	{

	}
}
