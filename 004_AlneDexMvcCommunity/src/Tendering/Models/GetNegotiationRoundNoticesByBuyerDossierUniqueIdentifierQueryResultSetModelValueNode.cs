/*
 * Concrete value node holding one negotiation-notices row model. Both constructors forward to the
 * generated base without further work, so any handling of a null model belongs to
 * MVCModelValueNodeBase.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{    
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;    
	
	[Serializable()]
	public class GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode :  GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNodeGenerated
	{       
        
		public GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode() : base()
		{
		}
		
		public GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode(GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModel value):
				base(value)
		{
		}		
	}
}
