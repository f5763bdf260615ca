/*
 * Concrete collection of negotiation-notices value nodes; its public constructor lets callers
 * create one, since the generated base constructor is protected.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{    
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;    
	
	[Serializable()]
	public class GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode : GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{		
        
		public GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
		}
	}
}
