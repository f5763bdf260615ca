/*
 * Concrete originator-party collection whose public constructor exposes the protected generated
 * one and adds no members.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{    
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;    
	
	[Serializable()]
	public class GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelCollection : GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelCollectionGenerated
	{        		
        
		public  GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelCollection() : base()
		{
		}
	}
}
