/*
 * Concrete collection of GetContactsFromCompaniesQueryResultSetModelValueNode items. It adds no
 * members and takes all its behaviour from MVCModelValueNodeCollectionBase through its generated
 * base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.GenericDataSource;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class GetContactsFromCompaniesQueryResultSetModelValueNodeCollectionValueNode : GetContactsFromCompaniesQueryResultSetModelValueNodeCollectionValueNodeGenerated 
	{
		
	}
}
