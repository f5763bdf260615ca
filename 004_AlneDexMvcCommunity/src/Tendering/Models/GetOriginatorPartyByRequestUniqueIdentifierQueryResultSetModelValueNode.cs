/*
 * Concrete value node holding one originator-party model; both constructors forward to the
 * generated base, which leaves any null handling to MVCModelValueNodeBase.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{    
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;    
	
	[Serializable()]
	public class GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelValueNode :  GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated
	{       
        
		public GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelValueNode() : base()
		{
		}
		
		public GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelValueNode(GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModel value):
				base(value)
		{
		}		
	}
}
