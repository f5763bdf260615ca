/*
 * Makes the bidders-replies row model instantiable; the constructor only chains to the base, which
 * builds the eight nodes.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{	
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
	
	[Serializable()]
	public class GetProcedureBiddersRepliesListItemByIdQueryResultSetModel : GetProcedureBiddersRepliesListItemByIdQueryResultSetModelGenerated
	{
		public  GetProcedureBiddersRepliesListItemByIdQueryResultSetModel() : base()
		{
		}		
	}
}
