/*
 * Concrete collection of originator-party value nodes, made creatable through a public constructor
 * over the protected generated one.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{    
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;    
	
	[Serializable()]
	public class GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode : GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{		
        
		public GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
		}
	}
}
