/*
 * Concrete collection of bidders-replies value nodes; its public constructor makes the protected
 * generated base creatable.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{    
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;    
	
	[Serializable()]
	public class GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValueNodeCollectionValueNode : GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{		
        
		public GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
		}
	}
}
