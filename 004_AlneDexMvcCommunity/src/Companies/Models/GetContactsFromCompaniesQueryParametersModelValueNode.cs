/*
 * Concrete value node that wraps one GetContactsFromCompaniesQueryParametersModel. Both
 * constructors forward unchanged to the generated base, with no argument or with the given model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models.GenericDataSource;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class GetContactsFromCompaniesQueryParametersModelValueNode : GetContactsFromCompaniesQueryParametersModelValueNodeGenerated 
	{
	    public GetContactsFromCompaniesQueryParametersModelValueNode() : base() {}
        
        public GetContactsFromCompaniesQueryParametersModelValueNode(GetContactsFromCompaniesQueryParametersModel value) : base(value) {}
	}
}
