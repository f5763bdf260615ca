/*
 * Concrete value node that wraps one GetContactsForConnectGetQuoteQueryResultSetModel. Both
 * constructors forward unchanged to the generated base, one with no argument and one with the
 * given model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models.GenericDataSource;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class GetContactsForConnectGetQuoteQueryResultSetModelValueNode : GetContactsForConnectGetQuoteQueryResultSetModelValueNodeGenerated 
	{
	    public GetContactsForConnectGetQuoteQueryResultSetModelValueNode() : base() {}
        
        public GetContactsForConnectGetQuoteQueryResultSetModelValueNode(GetContactsForConnectGetQuoteQueryResultSetModel value) : base(value) {}
	}
}
