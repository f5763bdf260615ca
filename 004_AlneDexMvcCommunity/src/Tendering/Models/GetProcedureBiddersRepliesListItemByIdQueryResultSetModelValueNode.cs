/*
 * Concrete value node holding one bidders-replies row model; both constructors forward unchanged,
 * leaving null handling to MVCModelValueNodeBase.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{    
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;    
	
	[Serializable()]
	public class GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValueNode :  GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValueNodeGenerated
	{       
        
		public GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValueNode() : base()
		{
		}
		
		public GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValueNode(GetProcedureBiddersRepliesListItemByIdQueryResultSetModel value):
				base(value)
		{
		}		
	}
}
