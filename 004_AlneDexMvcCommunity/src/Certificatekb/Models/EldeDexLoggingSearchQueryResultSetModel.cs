/*
 * Concrete logging-search result row; its empty constructor leaves building the eight field nodes
 * to the generated base.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models
{	
	using System;
	using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

	[Serializable]
	public class EldeDexLoggingSearchQueryResultSetModel : EldeDexLoggingSearchQueryResultSetModelGenerated
	{
		public EldeDexLoggingSearchQueryResultSetModel()
		{
			
		}
		
	}
}
