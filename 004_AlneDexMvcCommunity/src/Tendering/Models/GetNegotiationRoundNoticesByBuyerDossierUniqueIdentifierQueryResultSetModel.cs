/*
 * Makes the generated negotiation-notices row model instantiable; its constructor only chains to
 * the base, which builds the value nodes and the validator.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{	
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
	
	[Serializable()]
	public class GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModel : GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelGenerated
	{
		public  GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModel() : base()
		{
		}		
	}
}
