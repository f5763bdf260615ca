/*
 * Concrete value node that wraps one GetContactsFromCompaniesQueryResultSetModel. Both
 * constructors forward unchanged to the generated base, with or without a model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models.GenericDataSource;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class GetContactsFromCompaniesQueryResultSetModelValueNode : GetContactsFromCompaniesQueryResultSetModelValueNodeGenerated 
	{
	    public GetContactsFromCompaniesQueryResultSetModelValueNode() : base() {}
        
        public GetContactsFromCompaniesQueryResultSetModelValueNode(GetContactsFromCompaniesQueryResultSetModel value) : base(value) {}
	}
}
