/*
 * Gives the negotiation-notices collection base a concrete type whose public constructor chains to
 * the protected base one and adds nothing else.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{    
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;    
	
	[Serializable()]
	public class GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelCollection : GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelCollectionGenerated
	{        		
        
		public  GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelCollection() : base()
		{
		}
	}
}
