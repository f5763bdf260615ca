/*
 * Makes the originator-party row model instantiable; the constructor only chains to the base,
 * which creates and registers the three nodes.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{	
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
	
	[Serializable()]
	public class GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModel : GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelGenerated
	{
		public  GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModel() : base()
		{
		}		
	}
}
