/*
 * Concrete bidders-replies collection whose public constructor exposes the protected generated one
 * and adds nothing more.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{    
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;    
	
	[Serializable()]
	public class GetProcedureBiddersRepliesListItemByIdQueryResultSetModelCollection : GetProcedureBiddersRepliesListItemByIdQueryResultSetModelCollectionGenerated
	{        		
        
		public  GetProcedureBiddersRepliesListItemByIdQueryResultSetModelCollection() : base()
		{
		}
	}
}
