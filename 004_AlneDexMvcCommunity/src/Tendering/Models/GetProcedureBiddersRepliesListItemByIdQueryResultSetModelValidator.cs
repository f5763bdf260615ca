/*
 * Concrete validator attached by the bidders-replies model constructor; it adds no rules, so
 * validation returns true.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{    
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;    
	
	[Serializable()]
	public class GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValidator : GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValidatorGenerated
	{		
        
		
		public  GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValidator() : base()
		{
		}
	}
}
